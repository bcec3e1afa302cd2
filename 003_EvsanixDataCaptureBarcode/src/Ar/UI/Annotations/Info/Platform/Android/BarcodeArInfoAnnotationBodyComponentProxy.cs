/*
 * Exposes a Java annotation body component to managed code: each JNI-backed property calls the
 * matching Java getter or setter through JNI, found in the shared _members cache by a
 * "name.signature" key. Strings, char sequences and objects become JNI references for the call and
 * are released or kept alive around it. LeftIcon and RightIcon store the managed EvsanixIcon in
 * fields while pushing its EvsanixIconProxy to Java, since Java hands back only the proxy.
 * TextColor converts between Android.Graphics.Color and the ARGB int of TextColorProxy, and an
 * ownership handler links the proxy to its managed owner.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;

/// <summary>
/// DoNotGenerateAcw binds this type to the existing Java class rather than generating a new Java
/// wrapper class for it.
/// </summary>
[Register ("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent", DoNotGenerateAcw = true)]
internal sealed class BarcodeArInfoAnnotationBodyComponentProxy : Java.Lang.Object, IBarcodeArInfoAnnotationBodyComponent, IOwnedBy<BarcodeArInfoAnnotationBodyComponent>
{
	/// <summary>
	/// Holds the managed component that owns this proxy; Owner is nullable, so callers must handle
	/// a proxy whose owner was never set.
	/// </summary>
	readonly OwnershipHandler<BarcodeArInfoAnnotationBodyComponent> ownershipHandler = new ();
	public BarcodeArInfoAnnotationBodyComponent? Owner => ownershipHandler.Owner;
	/// <summary>
	/// Implemented explicitly, so the owner can be set only through an IOwnedBy reference, not
	/// through the proxy's public surface.
	/// </summary>
	void IOwnedBy<BarcodeArInfoAnnotationBodyComponent>.SetOwner(BarcodeArInfoAnnotationBodyComponent owner) => ownershipHandler.SetOwner(owner);

	/// <summary>
	/// The managed icons are kept here because the Java getter returns only the native proxy, not
	/// the EvsanixIcon that wraps it.
	/// </summary>
	EvsanixIcon? rightIcon;
	EvsanixIcon? leftIcon;
	/// <summary>
	/// The getter returns the stored field and does not ask Java, so it reflects only what was last
	/// assigned through this property, not changes made through LeftIconProxy.
	/// </summary>
	public EvsanixIcon? LeftIcon
	{
		get => leftIcon;
		set
		{
			// The Java side is updated before the managed field. If the icon's Implementation is
			// not an EvsanixIconProxy, the Java icon is cleared while the managed value is still
			// stored.
			LeftIconProxy = value?.Implementation as EvsanixIconProxy;
			leftIcon = value;
		}
	}
	/// <summary>
	/// Works like LeftIcon: assigning null clears the Java icon and the stored field together.
	/// </summary>
	public EvsanixIcon? RightIcon
	{
		get => rightIcon;
		set
		{
			RightIconProxy = value?.Implementation as EvsanixIconProxy;
			rightIcon = value;
		}
	}
	/// <summary>
	/// Reads Java on every get and builds a Color from the ARGB int; set packs the color back, e.g.
	/// opaque red (A=255, R=255, G=0, B=0) is sent as 0xFFFF0000, which is -65536 as a signed int.
	/// </summary>
	public global::Android.Graphics.Color TextColor
	{
		get => new(TextColorProxy);
		set => TextColorProxy = value.ToArgb();
	}
	/// <summary>
	/// JNI handle of the Java class, taken from the cached peer members.
	/// </summary>
	internal static IntPtr class_ref
	{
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
		// Reports this managed type to the Java.Lang.Object base alongside ThresholdClass.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given JNI
	/// reference or leaves it with the caller.
	/// </summary>
	internal BarcodeArInfoAnnotationBodyComponentProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Caches the class lookup and method IDs; the class name must match the Register attribute,
	/// and each accessor's key must match a Java method signature exactly.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent", typeof (BarcodeArInfoAnnotationBodyComponentProxy));

	[Register (".ctor", "()V", "")]
	public unsafe BarcodeArInfoAnnotationBodyComponentProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the peer was already bound during construction, so creating a
		// second Java object must be skipped.
		if (Handle != IntPtr.Zero)
			return;

		// These three steps must stay in order: create the Java instance, hand its local reference
		// to this wrapper (TransferLocalRef releases the local ref once taken over), then finish
		// creation against the bound peer.
		global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	public unsafe EvsanixIconProxy? LeftIconProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getLeftIcon' and count(parameter)=0]"
		[Register ("getLeftIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get  {
			const string __id = "getLeftIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns a wrapper of the native icon and loses the managed EvsanixIcon. LeftIcon
			// keeps that instead.
			return GetObject<EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setLeftIcon' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.icon.EvsanixIcon']]"
		[Register ("setLeftIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
		set {
			const string __id = "setLeftIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null icon is sent as a null Java reference, which clears the icon; otherwise
				// the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the icon wrapper reachable until the JNI call returns, so its Java
				// reference is not released mid-call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// The boolean is passed to and from Java unchanged.
	/// </summary>
	public unsafe bool LeftIconTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='isLeftIconTappable' and count(parameter)=0]"
		[Register ("isLeftIconTappable", "()Z", "")]
		get  {
			const string __id = "isLeftIconTappable.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setLeftIconTappable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLeftIconTappable", "(Z)V", "")]
		set {
			const string __id = "setLeftIconTappable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same marshalling as LeftIconProxy, for the right-hand icon.
	/// </summary>
	public unsafe EvsanixIconProxy? RightIconProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getRightIcon' and count(parameter)=0]"
		[Register ("getRightIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get  {
			const string __id = "getRightIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// the call.
			return GetObject<EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setRightIcon' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.icon.EvsanixIcon']]"
		[Register ("setRightIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
		set {
			const string __id = "setRightIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe bool RightIconTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='isRightIconTappable' and count(parameter)=0]"
		[Register ("isRightIconTappable", "()Z", "")]
		get  {
			const string __id = "isRightIconTappable.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setRightIconTappable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRightIconTappable", "(Z)V", "")]
		set {
			const string __id = "setRightIconTappable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Carries a Java CharSequence, so styling spans survive in both directions, unlike StyledText.
	/// </summary>
	public unsafe Java.Lang.ICharSequence? StyledTextFormatted {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getStyledText' and count(parameter)=0]"
		[Register ("getStyledText", "()Ljava/lang/CharSequence;", "")]
		get  {
			const string __id = "getStyledText.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setStyledText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setStyledText", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setStyledText.(Ljava/lang/CharSequence;)V";
			// A local reference is created for the call and deleted in finally even if the Java
			// call throws.
			IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Calls the same Java setter as StyledTextFormatted; get drops any spans via ToString, and set
	/// sends a plain Java string, so nothing set here carries styling.
	/// </summary>
	public unsafe string? StyledText {
		get {
			return StyledTextFormatted?.ToString ();
		}
		set {
			var native_value = JniEnvironment.Strings.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStyledText.(Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				// Releases the local string reference after the call, including when the call
				// throws.
				JniObjectReference.Dispose (ref native_value);
			}
		}
	}

	/// <summary>
	/// Get copies the Java string into a managed one and frees the returned local reference; set
	/// creates a Java string and deletes it after the call.
	/// </summary>
	public unsafe string? Text {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getText' and count(parameter)=0]"
		[Register ("getText", "()Ljava/lang/String;", "")]
		get  {
			const string __id = "getText.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setText", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setText.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The int is passed through unchanged; no range or value check happens on this side.
	/// </summary>
	public unsafe int TextAlignment {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getTextAlignment' and count(parameter)=0]"
		[Register ("getTextAlignment", "()I", "")]
		get  {
			const string __id = "getTextAlignment.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setTextAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextAlignment", "(I)V", "")]
		set {
			const string __id = "setTextAlignment.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Raw ARGB int as Java stores it; TextColor is the typed wrapper around it.
	/// </summary>
	public unsafe int TextColorProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getTextColor' and count(parameter)=0]"
		[Register ("getTextColor", "()I", "")]
		get  {
			const string __id = "getTextColor.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "")]
		set {
			const string __id = "setTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Passed to Java unchanged; any range rules are left to the Java side.
	/// </summary>
	public unsafe float TextSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getTextSize' and count(parameter)=0]"
		[Register ("getTextSize", "()F", "")]
		get  {
			const string __id = "getTextSize.()F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTextSize", "(F)V", "")]
		set {
			const string __id = "setTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Null in either direction means no typeface reference; the setter keeps the value alive over
	/// the call as the icon setters do.
	/// </summary>
	public unsafe global::Android.Graphics.Typeface? Typeface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='getTypeface' and count(parameter)=0]"
		[Register ("getTypeface", "()Landroid/graphics/Typeface;", "")]
		get  {
			const string __id = "getTypeface.()Landroid/graphics/Typeface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.info']/interface[@name='BarcodeArInfoAnnotationBodyComponent']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
		set {
			const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}
}
