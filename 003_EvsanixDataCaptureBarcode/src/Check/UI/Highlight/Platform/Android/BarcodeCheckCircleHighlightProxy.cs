/*
 * Connects the managed circle highlight to its Java counterpart through JNI, so the public
 * BarcodeCheckCircleHighlight can read and write the barcode, brush, icon, pulsing flag and size
 * held on the Java side. CreateProxy unwraps the managed barcode, converts the preset to its
 * native form, and passes both to the constructor, which creates the Java object. The raw *Proxy
 * properties and Pulsing and Size make one JNI call on every access. The managed Brush and Icon
 * properties keep their wrappers in fields, so repeated reads return the same object. Barcode
 * builds a fresh wrapper on each read.
 */
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android;

[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlight", DoNotGenerateAcw=true)]
internal sealed class BarcodeCheckCircleHighlightProxy : global::Java.Lang.Object, Internals.IBarcodeCheckCircleHighlight, IBarcodeCheckHighlightProxy
{
	/// <summary>
	/// Binding for the Java class. Every call below finds its method through this object by a
	/// "name.signature" string, so the class path must match the one in RegisterAttribute.
	/// </summary>
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlight", typeof(BarcodeCheckCircleHighlightProxy));

	/// <summary>
	/// Once this is filled, Brush reads return it without asking Java, so a brush set only through
	/// BrushProxy is not seen by Brush.
	/// </summary>
	private global::Evsanix.DataCapture.Core.UI.Style.Brush? brush;
	/// <summary>
	/// Cache for Icon that works the same way as brush. Setting Icon to null empties it again.
	/// </summary>
	private global::Evsanix.DataCapture.Core.UI.Icon.EvsanixIcon? icon;

	/// <summary>
	/// Bound to the Java constant MIN_SIZE_DP. The Size setter in this class passes values to Java
	/// without comparing them to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("MIN_SIZE_DP")]
	public const float MinSizeDp = 18f;

	/// <summary>
	/// Back-reference to the public wrapper, which sets it right after the container resolves this
	/// proxy.
	/// </summary>
	public BarcodeCheckCircleHighlight? Owner { get; set; }

	/// <summary>
	/// Each read calls getBarcode over JNI and wraps the result in a new managed Barcode, so two
	/// reads give two distinct wrapper objects.
	/// </summary>
	public global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode => new global::Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);

	/// <summary>
	/// Factory used by the container registration in the public class. The barcode's Implementation
	/// must be a BarcodeProxy, otherwise the cast throws InvalidCastException before any Java
	/// object exists.
	/// </summary>
	public static BarcodeCheckCircleHighlightProxy CreateProxy(global::Evsanix.DataCapture.Barcode.Data.Barcode barcode, BarcodeCheckCircleHighlightPreset preset)
	{
		// The Java constructor takes an Android Context, and the application context is used here.
		return new BarcodeCheckCircleHighlightProxy(
			global::Android.App.Application.Context,
			(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy)barcode.Implementation,
			global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(preset));
	}

	public global::Evsanix.DataCapture.Core.UI.Style.Brush Brush
	{
		// On first read this wraps the Java brush returned by getBrush and keeps that wrapper for
		// later reads.
		get => brush ??= new global::Evsanix.DataCapture.Core.UI.Style.Brush((global::Evsanix.DataCapture.Core.UI.Style.Internals.IBrush)BrushProxy);
		set
		{
			// Java is updated before the cache. If value.Implementation is not a BrushProxy, the
			// cast throws and both the Java side and the cache keep their old brush.
			BrushProxy = (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy)value.Implementation;
			brush = value;
		}
	}

	/// <summary>
	/// On first read, with no icon set yet, the getter wraps the icon Java currently holds (the
	/// native default) and keeps that wrapper for later reads.
	/// </summary>
	public global::Evsanix.DataCapture.Core.UI.Icon.EvsanixIcon? Icon
	{
		// If the cache is empty, this re-queries Java and wraps whatever getIcon returns at that
		// moment.
		get => icon ??= new global::Evsanix.DataCapture.Core.UI.Icon.EvsanixIcon(IconProxy!);
		set
		{
			// An icon whose implementation is not an EvsanixIconProxy is sent to Java as null but
			// still cached, so managed and native state can differ.
			IconProxy = value?.Implementation as global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy;
			icon = value;
		}
	}

	/// <summary>
	/// JNI handle of the Java class, taken from the shared binding.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// These overrides make the Java.Lang.Object base resolve members against this class's
		// binding instead of its own.
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Wraps a Java instance that already exists. No Java constructor runs.
	/// </summary>
	internal BarcodeCheckCircleHighlightProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{	}

	[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)V", "")]
	public unsafe BarcodeCheckCircleHighlightProxy (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode, global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy? preset) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The handle is already non-zero when this managed object is being attached to an existing
		// Java instance. In that case a second Java object must not be built.
		if (Handle != IntPtr.Zero)
			return;

		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null argument is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
			// StartCreateInstance allocates the Java object and SetHandle binds it to this peer.
			// Only after that does FinishCreateInstance run the Java constructor, so the handle is
			// in place while the constructor executes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)V", this.GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)V", this, __args);
		} finally {
			// Keeps the managed argument wrappers reachable until the JNI call has returned, so
			// their Java references stay valid throughout the call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (barcode);
			global::System.GC.KeepAlive (preset);
		}
	}

	/// <summary>
	/// Can be null if Java returns no barcode.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? BarcodeProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='getBarcode' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
		get {
			const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes ownership of the returned local reference and returns the managed
			// peer for that handle.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='getBrush' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The null-forgiving operator only silences the compiler. A null from Java still comes
			// back as null.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='setBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[global::Android.Runtime.RegisterAttribute ("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		set {
			const string __id = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null brush is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy? IconProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='getIcon' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			const string __id = "getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns null when Java holds no icon, which the Icon getter then passes on.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.icon.EvsanixIcon']]"
		[global::Android.Runtime.RegisterAttribute ("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
		set {
			const string __id = "setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// There is no managed cache for this flag, so every read and write crosses JNI.
	/// </summary>
	public unsafe bool Pulsing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='isPulsing' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("isPulsing", "()Z", "")]
		get {
			const string __id = "isPulsing.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='setPulsing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setPulsing", "(Z)V", "")]
		set {
			const string __id = "setPulsing.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a JNI boolean matching the (Z)V signature.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Size is read from Java on every access. Writes send the float as-is, with no range check on
	/// this side.
	/// </summary>
	public unsafe float Size {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='getSize' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getSize", "()F", "")]
		get {
			const string __id = "getSize.()F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.highlight']/class[@name='BarcodeCheckCircleHighlight']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("setSize", "(F)V", "")]
		set {
			const string __id = "setSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

}
