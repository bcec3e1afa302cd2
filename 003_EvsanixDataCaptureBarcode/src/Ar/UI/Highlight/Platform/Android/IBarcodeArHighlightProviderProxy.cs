/*
 * Binds the Java highlight-provider interface and its nested Callback so that managed code and
 * Java can call each other. Outgoing managed calls go through the invoker classes, which pack each
 * argument's JNI handle into a stack array and invoke the abstract Java method by its name and
 * signature. Incoming Java calls land in static n_ handlers, which wrap the raw handles as managed
 * peers without taking ownership and forward to the managed implementation. Handler delegates are
 * built on first request and cached in static fields. The file also exposes the circle-highlight
 * preset enum constants and lookups, and peer wrappers for the Companion and a constants class.
 */
#pragma warning disable 1591
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlightProvider']"
	[Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider", "", "Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxyInvoker")]
	internal partial interface IBarcodeArHighlightProviderProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Peer member table keyed by the Java interface's JNI type name; the trailing true marks
		/// the registered type as an interface rather than a class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider", typeof (IBarcodeArHighlightProviderProxy), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlightProvider']/method[@name='highlightForBarcode' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evsanix.datacapture.barcode.data.Barcode'] and parameter[3][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArHighlightProvider.Callback']]"
		[Register ("highlightForBarcode", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Callback;)V", "GetHighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxyInvoker, BraleNia")]
		unsafe void HighlightForBarcode (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback? callback);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/class[@name='BarcodeArHighlightProvider.Callback']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Callback", DoNotGenerateAcw=true)]
		internal partial class ICallbackInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback {

			/// <summary>
			/// Cache slot for the onData marshalling delegate; it stays null until the handler
			/// getter below is first asked for it.
			/// </summary>
			static Delegate? cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight__V;

			/// <summary>
			/// JNI class handle of the Callback type, resolved through the Callback peer table
			/// rather than looked up by name on each use.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class JNI helpers at the Callback table, so method and field lookups
			/// resolve against the Java Callback type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback;
				}
			}

			/// <summary>
			/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			/// managed type this peer stands for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java Callback object; transfer says whether this wrapper takes
			/// over the given JNI reference or leaves it with the caller.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns the cached delegate, building it on first use by wrapping n_OnData with
			/// JNINativeWrapper.CreateDelegate. The Register attribute on ICallback.OnData names
			/// this getter, which is how the runtime finds the native entry for Java's onData.
			/// </summary>
			static Delegate GetOnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_Handler ()
			{
				// The delegate is built only while the slot is null, so later lookups reuse the
				// stored instance.
				if (cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight__V == null)
					cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_);
				return cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight__V;
			}

			/// <summary>
			/// Runs when Java calls onData on a managed Callback: it turns the receiver and
			/// argument handles back into managed objects and forwards the call.
			/// </summary>
			static void n_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_ (IntPtr jnienv, IntPtr native__this, IntPtr native_highlight)
			{
				// DoNotTransfer leaves the JNI references owned by the Java caller. The ! asserts
				// that the receiver resolves to a managed peer.
				global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument arrives as a zero handle and reaches OnData as null.
				global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy? highlight = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy> (native_highlight, JniHandleOwnership.DoNotTransfer);
				__this.OnData (highlight);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/class[@name='BarcodeArHighlightProvider.Callback']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArHighlight']]"
			public unsafe void OnData (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy? highlight)
			{
				// Sends onData to the Java object: it passes the highlight's handle, or a zero
				// handle for null, as the single argument.
				try {
					// One stack slot, matching the one parameter in the Java signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((highlight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) highlight).Handle);
					// Virtual dispatch by name plus JNI signature. The string must match the Java
					// method exactly, or the lookup fails at run time.
					_members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback.InstanceMethods.InvokeAbstractVoidMethod ("onData.(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight;)V", this, __args);
				} finally {
					// Keeps the highlight wrapper reachable until Java returns, so its handle
					// cannot be collected mid-call even though only the raw pointer was passed.
					global::System.GC.KeepAlive (highlight);
				}
			}

			/// <summary>
			/// Table for the nested Java type; the $ in the JNI name is how nested classes are
			/// named in JNI.
			/// </summary>
			static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Callback", typeof (ICallbackInvoker));
		}

		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Companion", DoNotGenerateAcw=true)]
		internal sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle for Companion; new hides the inherited class_ref so this one
			/// resolves to Companion's own table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes base-class JNI lookups to Companion's table; the two threshold properties
			/// below report the same class and managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Only this handle-taking constructor exists, so Companion instances come from
			/// wrapping Java objects, never from managed construction.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Companion's own table; inside Companion this name hides the interface-level _members
			/// field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Companion", typeof (Companion));
		}

		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Callback", "", "Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy/ICallbackInvoker")]
		internal partial interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/class[@name='BarcodeArHighlightProvider.Callback']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArHighlight']]"
			[Register ("onData", "(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight;)V", "GetOnData_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy/ICallbackInvoker, BraleNia")]
			unsafe void OnData (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy? highlight);
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset", DoNotGenerateAcw=true)]
	internal sealed partial class BarcodeArCircleHighlightPresetProxy : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field DOT on every access. TransferLocalRef lets the wrapper take
		/// over the local reference that GetObjectValue returned.
		/// </summary>
		[Register ("DOT")]
		public static global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy Dot {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy> (_members.StaticFields.GetObjectValue ("DOT.Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same as Dot, but reads the ICON static field.
		/// </summary>
		[Register ("ICON")]
		public static global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy Icon {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy> (_members.StaticFields.GetObjectValue ("ICON.Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle of the Java preset enum; new hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal handle constructor; presets are obtained only from the static properties,
		/// ValueOf or Values.
		/// </summary>
		internal BarcodeArCircleHighlightPresetProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looks a preset up by its Java constant name through the enum's static valueOf. Java
		/// matching is exact and case-sensitive, so "DOT" yields the same constant as Dot, while
		/// "dot" makes the Java side throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy ValueOf (string value)
		{
			// NewString creates a local reference that JNI does not free by itself here. The
			// finally deletes it, even when valueOf throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;", __args);
				// The result is wrapped with TransferLocalRef so the wrapper owns the returned
				// reference; the ! reflects that a successful valueOf returns a constant.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Calls the enum's static values() and copies the returned Java array into a managed array
		/// of preset proxies, in Java declaration order. TransferLocalRef lets GetArray release the
		/// array's local reference.
		/// </summary>
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy[] Values ()
		{
			return (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy));
		}

		/// <summary>
		/// Peer table for the preset enum, used by the static properties and methods above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset", typeof (BarcodeArCircleHighlightPresetProxy));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/class[@name='BarcodeArHighlightProvider']"
	[Register ("mono/internal/com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy' type. This class will be removed in a future release.")]
	public abstract partial class BarcodeArHighlightProviderProxyConsts : global::Java.Lang.Object {
		/// <summary>
		/// The class has no members, and with only an internal constructor the abstract type cannot
		/// be derived from outside its assembly.
		/// </summary>
		internal BarcodeArHighlightProviderProxyConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlightProvider']"
	[Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider", DoNotGenerateAcw=true)]
	internal partial class IBarcodeArHighlightProviderProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy {

		/// <summary>
		/// JNI class handle of the provider interface, taken from this invoker's own peer table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class JNI lookups to the provider interface's table; the threshold
		/// properties below report the same Java class and this managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider.ManagedPeerType;
			}
		}

		/// <summary>
		/// The interface's Register attribute names this class as its invoker, so the runtime
		/// builds one through this constructor when a Java provider crosses into managed code.
		/// </summary>
		public IBarcodeArHighlightProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cache slot for the highlightForBarcode marshalling delegate.
		/// </summary>
		static Delegate? cb_highlightForBarcode_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback__V;

		/// <summary>
		/// Runs when Java calls highlightForBarcode on a managed provider. It wraps the receiver
		/// and three argument handles without taking ownership, then forwards them. Null Java
		/// arguments arrive as null.
		/// </summary>
		static void n_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode, IntPtr native__callback)
		{
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback? _callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.HighlightForBarcode (context, barcode, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlightProvider']/method[@name='highlightForBarcode' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evsanix.datacapture.barcode.data.Barcode'] and parameter[3][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArHighlightProvider.Callback']]"
		public unsafe void HighlightForBarcode (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProviderProxy.ICallback? callback)
		{
			// Sends highlightForBarcode to the Java provider with three arguments in Java
			// parameter order: context, barcode, callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a zero handle. Otherwise the handle is read through
				// Java.Lang.Object, which every passed object must derive from.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				// The callback is typed as an interface, so an implementation that is not also a
				// Java.Lang.Object makes this cast throw InvalidCastException before any Java call
				// is made.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Abstract virtual dispatch to the Java implementation. The signature string must
				// match the Java method, including the $Callback nested type.
				_members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider.InstanceMethods.InvokeAbstractVoidMethod ("highlightForBarcode.(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider$Callback;)V", this, __args);
			} finally {
				// All three wrappers stay reachable until the Java call returns, so none of the
				// passed handles can be released by collection mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (barcode);
				global::System.GC.KeepAlive (callback);
			}
		}
		/// <summary>
		/// Peer table for the provider interface, used by the invoker's properties and outgoing
		/// call.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider", typeof (IBarcodeArHighlightProviderProxyInvoker));

		/// <summary>
		/// Native-callable entry point for incoming highlightForBarcode calls. Managed exceptions
		/// cannot cross back into native code, so this wrapper must catch them here.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static unsafe void n_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode, IntPtr native__callback)
		{
			// Waits until any pending garbage-collection bridge work has finished, before the
			// handler touches managed peers.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlightProvider_Callback_ (jnienv, native__this, native_context, native_barcode, native__callback);
			} catch (global::System.Exception __e) {
				// Any exception from the handler or the managed implementation is handed to the
				// runtime's unhandled-exception path instead of unwinding into Java.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

	}
}
