/*
 * Wraps a Java circle highlight for a barcode so managed code can create it, read its barcode, and
 * set its brush, icon, pulsing flag and size. CreateProxy builds the Java object from a managed
 * Barcode and preset through the three-argument constructor. After that, each property calls its
 * Java getter or setter by name and JNI signature through the shared static _members table. Brush
 * and Icon keep a managed wrapper cached beside the native value, while Barcode, Pulsing and Size
 * are read straight from Java on every access. CreateView and Update run the Java object's own
 * implementations, and the nested WhenMappings type is bound to its own Java class in the same
 * way.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android
{
  /// <summary>
  /// Binds this type to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
  /// produced for it, so the Java class itself must exist at runtime.
  /// </summary>
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlight", DoNotGenerateAcw=true)]
  internal sealed class BarcodeArCircleHighlightProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals.IBarcodeArCircleHighlight, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight>, global::System.IDisposable, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Records the managed BarcodeArCircleHighlight that wraps this proxy; Owner reads it and
		/// the explicit SetOwner writes it.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight> ownershipHandler
			= new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight>();

		public global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight Owner => ownershipHandler.Owner;
		/// <summary>
		/// Implemented explicitly, so the owner can only be set through an IOwnedBy reference and
		/// not through the proxy's public members.
		/// </summary>
		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight>.SetOwner(
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight owner) => ownershipHandler.SetOwner(owner);

    /// <summary>
    /// Each read calls getBarcode over JNI and wraps the result in a fresh Barcode, so two reads
    /// return different managed objects for the same native barcode.
    /// </summary>
    public new global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode => new global::Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);

		/// <summary>
		/// The barcode's Implementation must be a BarcodeProxy or the cast throws
		/// InvalidCastException; the Java object is built with the application context and the
		/// preset converted by ToNative.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightProxy CreateProxy(
			global::Evsanix.DataCapture.Barcode.Data.Barcode barcode,
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlightPreset preset) => new BarcodeArCircleHighlightProxy(global::Android.App.Application.Context, (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy)barcode.Implementation, preset.ToNative());

		/// <summary>
		/// Managed brush wrapper, null until Brush is first read or written.
		/// </summary>
		Brush brush;
    public new Brush Brush
		{
			// The first read wraps the native brush once and keeps it, so later reads return that
			// same wrapper even if the native brush is changed elsewhere.
			get => brush ?? (brush = new Brush(BrushProxy));
			set
			{
				// The value must be non-null with a BrushProxy implementation; the native brush is
				// set before the field, so if the cast or the JNI call throws, the cached wrapper
				// keeps its previous value.
				BrushProxy = (BrushProxy)value.Implementation;
				brush = value;
			}
		}
		/// <summary>
		/// Managed icon wrapper, filled either by the getter or directly by the setter.
		/// </summary>
		EvsanixIcon icon;
		public new EvsanixIcon Icon
		{
			// The wrapper is created lazily from the native icon on first read and then cached,
			// so later native changes made elsewhere are not reflected here.
			get => icon ?? (icon = new EvsanixIcon(IconProxy));
			set
			{
				// A null icon, or one whose implementation is not an EvsanixIconProxy, clears the
				// native icon because "as" yields null.
				IconProxy = value?.Implementation as EvsanixIconProxy;
				icon = value;
			}
		}

		/// <summary>
		/// Member table for the Java class; every constructor, property and method below looks up
		/// its Java member here by name and JNI signature, such as "getSize.()F".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlight", typeof (BarcodeArCircleHighlightProxy));

		/// <summary>
		/// JNI handle of the Java class, taken from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so the binding runtime resolves member calls against this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Calling reflection: Java.Interop.JniPeerMembers+JniPeerTypeManager.RegisterNativeMembers (Java.Interop.JniPeerMembers+JniMembersTypeBuilder, System.Type, string)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this type's Java class handle and
		/// managed type, both taken from the same member table.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		internal BarcodeArCircleHighlightProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)V", "")]
		public unsafe BarcodeArCircleHighlightProxy (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy? preset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached once the base constructor returns, no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three stack slots in the order of the JNI signature: context, barcode, preset;
				// each null argument is passed to Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				__args [2] = new JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
				// Creation has two phases: StartCreateInstance allocates the Java object,
				// SetHandle binds it to this wrapper and takes over the local reference, and only
				// then does FinishCreateInstance run the Java constructor, so the wrapper is
				// already bound while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (
					"(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)V",
					GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (
					"(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)V",
					this,
					__args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI calls finish, so their Java
				// handles cannot be released in the middle of a call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (barcode);
				global::System.GC.KeepAlive (preset);
			}
		}

		/// <summary>
		/// Calls getBarcode non-virtually; GetObject takes over the returned local reference and
		/// returns the managed peer for that handle.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy BarcodeProxy {
			[global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
			get {
				const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Direct getBrush and setBrush calls; a null value reaches Java as null and is kept alive
		/// until the call returns.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushProxy {
			[global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			set {
				const string __id = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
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
		/// Backs Icon; a null icon, or one whose implementation is not an EvsanixIconProxy, arrives
		/// here as null and is sent to setIcon as Java null.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy IconProxy {
			[global::Android.Runtime.Register ("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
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
		/// No managed cache, so every read and write goes through isPulsing and setPulsing on the
		/// Java object.
		/// </summary>
		public unsafe bool Pulsing {
			[global::Android.Runtime.Register ("isPulsing", "()Z", "")]
			get {
				const string __id = "isPulsing.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPulsing", "(Z)V", "")]
			set {
				const string __id = "setPulsing.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passed as a JNI float, with no range check on the managed side.
		/// </summary>
		public unsafe float Size {
			[global::Android.Runtime.Register ("getSize", "()F", "")]
			get {
				const string __id = "getSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSize", "(F)V", "")]
			set {
				const string __id = "setSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Dispatched through InvokeAbstractObjectMethod, so the Java object's own createView runs;
		/// the returned view may be null.
		/// </summary>
		[global::Android.Runtime.Register ("createView", "()Landroid/view/View;", "")]
		public unsafe global::Android.Views.View? CreateView ()
		{
			const string __id = "createView.()Landroid/view/View;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the view and the barcode location to Java's update; either may be null, which
		/// arrives as Java null, and both are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Landroid/view/View;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)V", "")]
		public unsafe void Update (global::Android.Views.View? view, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? barcodeLocation)
		{
			const string __id = "update.(Landroid/view/View;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((barcodeLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeLocation).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (barcodeLocation);
			}
		}

		/// <summary>
		/// Peer for a nested Java class of the circle highlight; it has only the binding members
		/// and a handle constructor, so it can wrap an existing Java object but cannot create one.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlight$WhenMappings", DoNotGenerateAcw=true)]
		internal sealed class WhenMappings : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlight$WhenMappings", typeof (WhenMappings));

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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
