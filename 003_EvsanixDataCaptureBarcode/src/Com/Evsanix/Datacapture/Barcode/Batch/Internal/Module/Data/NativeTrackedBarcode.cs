/*
 * Declares the managed side of a Java abstract class that describes one tracked barcode, so
 * managed subclasses can supply its values to Java and Java instances can be read from managed
 * code. Each abstract member carries a Register attribute giving the Java method name, its JNI
 * signature and the name of a static handler getter. When Java calls one of those methods on an
 * object whose peer is a managed subclass, the getter returns a cached delegate over an n_ method.
 * That method looks up the managed peer, calls the override and converts the result for JNI. The
 * shared static _members table binds every member to the one Java class, and the public
 * constructor creates the Java object before any of this dispatch can happen.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;
using System;
using System.Linq;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']"
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode", DoNotGenerateAcw=true)]
internal abstract class NativeTrackedBarcode : global::Java.Lang.Object {
	/// <summary>
	/// Cached delegate for the getClusterIdentifier callback; it stays null until the runtime first
	/// asks for the handler, and from then on the same delegate is reused.
	/// </summary>
	static Delegate? cb_getClusterIdentifier_GetClusterIdentifier_Ljava_lang_Integer_;
#pragma warning disable 0169
	/// <summary>
	/// Reached by name from the third argument of the Register attribute on ClusterIdentifier
	/// rather than by direct calls, so renaming it breaks that link at run time.
	/// </summary>
	static Delegate GetGetClusterIdentifierHandler ()
	{
		// There is no lock, so concurrent first calls may each build a delegate; both wrap the
		// same n_GetClusterIdentifier, and whichever is stored serves every later call.
		if (cb_getClusterIdentifier_GetClusterIdentifier_Ljava_lang_Integer_ == null)
			cb_getClusterIdentifier_GetClusterIdentifier_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterIdentifier);
		return cb_getClusterIdentifier_GetClusterIdentifier_Ljava_lang_Integer_;
	}

	/// <summary>
	/// Runs when Java calls getClusterIdentifier on an object backed by a managed subclass:
	/// native__this is resolved to that peer, the override is read, and the Integer goes back to
	/// Java as a new local reference.
	/// </summary>
	static IntPtr n_GetClusterIdentifier (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming this reference owned by the Java caller, so the lookup
		// neither deletes nor keeps it.
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null ClusterIdentifier becomes a zero handle, which Java receives as null.
		return JNIEnv.ToLocalJniHandle (__this.ClusterIdentifier);
	}
#pragma warning restore 0169

	/// <summary>
	/// Same lazy delegate cache, here for the boolean hasCluster callback.
	/// </summary>
	static Delegate? cb_hasCluster_HasCluster_Z;
#pragma warning disable 0169
	static Delegate GetHasClusterHandler ()
	{
		if (cb_hasCluster_HasCluster_Z == null)
			cb_hasCluster_HasCluster_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCluster);
		return cb_hasCluster_HasCluster_Z;
	}

	/// <summary>
	/// Primitive results such as this bool cross JNI by value, so unlike the object-returning
	/// callbacks no handle conversion is needed.
	/// </summary>
	static bool n_HasCluster (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HasCluster;
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the int getIdentifier callback.
	/// </summary>
	static Delegate? cb_getIdentifier_GetIdentifier_I;
#pragma warning disable 0169
	static Delegate GetGetIdentifierHandler ()
	{
		if (cb_getIdentifier_GetIdentifier_I == null)
			cb_getIdentifier_GetIdentifier_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIdentifier);
		return cb_getIdentifier_GetIdentifier_I;
	}

	/// <summary>
	/// The int from Identifier is returned unchanged; nothing here checks its range or whether it
	/// repeats between objects.
	/// </summary>
	static int n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Identifier;
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for getLocation, whose Java return type is Quadrilateral.
	/// </summary>
	static Delegate? cb_getLocation_GetLocation_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
#pragma warning disable 0169
	static Delegate GetGetLocationHandler ()
	{
		if (cb_getLocation_GetLocation_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ == null)
			cb_getLocation_GetLocation_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
		return cb_getLocation_GetLocation_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
	}

	/// <summary>
	/// The QuadrilateralProxy from Location is handed back as a local reference, which Java owns
	/// after the return.
	/// </summary>
	static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Location);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for getLocationIgnoringLicense, kept apart from the getLocation one
	/// because each Java method needs its own handler.
	/// </summary>
	static Delegate? cb_getLocationIgnoringLicense_GetLocationIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
#pragma warning disable 0169
	static Delegate GetGetLocationIgnoringLicenseHandler ()
	{
		if (cb_getLocationIgnoringLicense_GetLocationIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ == null)
			cb_getLocationIgnoringLicense_GetLocationIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationIgnoringLicense);
		return cb_getLocationIgnoringLicense_GetLocationIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
	}

	/// <summary>
	/// Mirrors n_GetLocation but reads LocationIgnoringLicense; they are separate overrides, so a
	/// subclass can return different quadrilaterals from the two.
	/// </summary>
	static IntPtr n_GetLocationIgnoringLicense (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.LocationIgnoringLicense);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the float getPixelsPerElement callback.
	/// </summary>
	static Delegate? cb_getPixelsPerElement_GetPixelsPerElement_F;
#pragma warning disable 0169
	static Delegate GetGetPixelsPerElementHandler ()
	{
		if (cb_getPixelsPerElement_GetPixelsPerElement_F == null)
			cb_getPixelsPerElement_GetPixelsPerElement_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPixelsPerElement);
		return cb_getPixelsPerElement_GetPixelsPerElement_F;
	}

	/// <summary>
	/// The float is returned by value with no conversion.
	/// </summary>
	static float n_GetPixelsPerElement (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PixelsPerElement;
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for getAnchorPosition, the first callback here that takes an argument, hence
	/// the PPL marshal shape with one extra handle.
	/// </summary>
	static Delegate? cb_getAnchorPosition_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
	static Delegate GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
	{
		if (cb_getAnchorPosition_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
			cb_getAnchorPosition_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
		return cb_getAnchorPosition_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_;
	}

	/// <summary>
	/// Besides this, Java passes an Anchor handle, which is resolved to its AnchorProxy peer before
	/// GetAnchorPosition runs.
	/// </summary>
	static IntPtr n_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer leaves the Anchor reference owned by Java; the managed wrapper does not
		// delete it.
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The PointProxy the override returns is turned into a local reference for Java to own.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnchorPosition (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for getAnchorPositionIgnoringLicense, built the same way as the
	/// getAnchorPosition one.
	/// </summary>
	static Delegate? cb_getAnchorPositionIgnoringLicense_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
	static Delegate GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
	{
		if (cb_getAnchorPositionIgnoringLicense_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
			cb_getAnchorPositionIgnoringLicense_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
		return cb_getAnchorPositionIgnoringLicense_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor__Lcom_evsanix_datacapture_core_common_geometry_Point_;
	}

	/// <summary>
	/// Same steps as n_GetAnchorPosition_…, but the call goes to GetAnchorPositionIgnoringLicense,
	/// so the two results come from separate overrides.
	/// </summary>
	static IntPtr n_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnchorPositionIgnoringLicense (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the String-returning toJson callback.
	/// </summary>
	static Delegate? cb_toJson_ToJson_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetToJsonHandler ()
	{
		if (cb_toJson_ToJson_Ljava_lang_String_ == null)
			cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
		return cb_toJson_ToJson_Ljava_lang_String_;
	}

	/// <summary>
	/// Called from Java's toJson on a managed-backed object; the managed string from ToJson has to
	/// become a Java string before it can cross back.
	/// </summary>
	static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JNIEnv.NewString copies the managed string into a new Java string reference that is
		// returned to Java.
		return JNIEnv.NewString (__this.ToJson ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getClusterIdentifier' and count(parameter)=0]"
	public abstract global::Java.Lang.Integer? ClusterIdentifier {
		// The third Register argument names the static getter that supplies the delegate Java
		// calls, so this string and GetGetClusterIdentifierHandler must stay in step.
		[Register ("getClusterIdentifier", "()Ljava/lang/Integer;", "GetGetClusterIdentifierHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='hasCluster' and count(parameter)=0]"
	public abstract bool HasCluster {
		// ()Z is a Java boolean return, matching the _JniMarshal_PP_Z delegate that
		// GetHasClusterHandler builds.
		[Register ("hasCluster", "()Z", "GetHasClusterHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getIdentifier' and count(parameter)=0]"
	public abstract int Identifier {
		[Register ("getIdentifier", "()I", "GetGetIdentifierHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocation' and count(parameter)=0]"
	public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy Location {
		// The signature names the Java Quadrilateral type while the property exposes
		// QuadrilateralProxy, the managed type used for it on this side.
		[Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocationIgnoringLicense' and count(parameter)=0]"
	public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy LocationIgnoringLicense {
		// Same Java signature as Location, bound to a different Java method and handler.
		[Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPixelsPerElement' and count(parameter)=0]"
	public abstract float PixelsPerElement {
		// ()F is a Java float return, matching n_GetPixelsPerElement.
		[Register ("getPixelsPerElement", "()F", "GetGetPixelsPerElementHandler")]
		get;
	}

	/// <summary>
	/// Raw JNI handle of the bound Java class, read from the shared _members table.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			// PeerReference.Handle is the JNI class reference held by the peer type, not a new
			// reference, so callers must not delete it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the Java.Lang.Object base this class's member table, so its JNI lookups resolve
	/// against the NativeTrackedBarcode Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the static table, shared by every instance.
		get { return _members; }
	}

	/// <summary>
	/// Reports the Java class handle to the base; it is the same handle as class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Same source as class_ref, so the two always agree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type registered with _members, here NativeTrackedBarcode itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof argument given when _members was built.
		get { return _members.ManagedPeerType; }
	}

	// This constructor is responsible for initializing the various bridge bits required wire
	// up a reference returned from a JNI call to this particular Java peer instance
	protected NativeTrackedBarcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/constructor[@name='NativeTrackedBarcode' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NativeTrackedBarcode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of the Java no-argument constructor that StartCreateInstance and
		// FinishCreateInstance look up.
		const string __id = "()V";

		// A nonzero handle means this object is already bound to a Java instance, for example when
		// Java created it and the runtime is activating its managed peer, so no second Java object
		// is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Passing the runtime type rather than NativeTrackedBarcode lets a managed subclass have
		// its own Java class allocated instead of this one.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// TransferLocalRef makes this wrapper take over the local reference from
		// StartCreateInstance, and the handle is set first because the next step runs the Java
		// constructor on that object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java ()V constructor on the object now held by this wrapper, finishing the
		// pairing of managed and Java instances.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Single static table binding this type to its Java class; class_ref, the Threshold properties
	/// and JniPeerMembers all read it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode", typeof (NativeTrackedBarcode));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
	[Register ("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
	public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy GetAnchorPosition (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPositionIgnoringLicense' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
	[Register ("getAnchorPositionIgnoringLicense", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
	public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy GetAnchorPositionIgnoringLicense (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
	[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
	public abstract string ToJson ();
}
