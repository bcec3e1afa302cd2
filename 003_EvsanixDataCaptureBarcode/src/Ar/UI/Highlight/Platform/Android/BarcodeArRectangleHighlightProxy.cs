/*
 * Wraps a Java rectangle highlight for a barcode so managed code can create it, read its barcode,
 * and set its brush and icon. CreateProxy builds the Java object from a managed Barcode through
 * the two-argument constructor. After that, each property calls its Java getter or setter by name
 * and JNI signature through the static _members table. Barcode returns the barcode's existing
 * managed owner when there is one, Brush caches a managed wrapper beside the native brush, and
 * Icon returns only what was last assigned through it. CreateView and Update run the Java object's
 * own implementations.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android
{
  /// <summary>
  /// Binds to the Java rectangle highlight class; no Java callable wrapper is generated for this
  /// type.
  /// </summary>
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArRectangleHighlight", DoNotGenerateAcw=true)]
  internal sealed class BarcodeArRectangleHighlightProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals.IBarcodeArRectangleHighlight, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight>, global::System.IDisposable, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Stores the managed BarcodeArRectangleHighlight that wraps this proxy; it is set only
		/// through the explicit IOwnedBy.SetOwner.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight> ownershipHandler
			= new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight>();

		public global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight Owner => ownershipHandler.Owner;
		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight>.SetOwner(
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight owner) => ownershipHandler.SetOwner(owner);

    /// <summary>
    /// Builds the Java object with the application context; the barcode's Implementation must be a
    /// BarcodeProxy or the cast throws InvalidCastException.
    /// </summary>
    public static global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArRectangleHighlightProxy CreateProxy(
			global::Evsanix.DataCapture.Barcode.Data.Barcode barcode) => new BarcodeArRectangleHighlightProxy(global::Android.App.Application.Context, (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy)barcode.Implementation);

		public new global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode
		{
			get
			{
				// BarcodeProxy is read up to three times here, and each read is a separate
				// getBarcode JNI call. When the proxy has a managed owner, that same Barcode is
				// returned on every read; otherwise each read builds a new wrapper.
				if (BarcodeProxy.HasOwner)
				{
					return BarcodeProxy.Owner;
				}
				return new global::Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);
			}
		}

		Brush brush;
    public new Brush Brush
		{
			// The first read wraps the native brush and caches it, and later reads return that
			// cache.
			get => brush ?? (brush = new Brush(BrushProxy));
			set
			{
				// The value must be non-null with a BrushProxy implementation; the native call
				// happens first, so a throw leaves the cached brush unchanged.
				BrushProxy = (BrushProxy)value.Implementation;
				brush = value;
			}
		}
		EvsanixIcon icon;
		public new EvsanixIcon Icon
		{
			// Unlike Brush, this getter never reads the native icon: it returns null until the
			// setter runs, whatever icon the Java object holds.
			get => icon;
			set
			{
				// A null icon, or one whose implementation is not an EvsanixIconProxy, sends null
				// to setIcon while the given value is still cached.
				IconProxy = value?.Implementation as EvsanixIconProxy;
				icon = value;
			}
		}

		/// <summary>
		/// Member table for the Java class; the constructor, getters, setters and methods below all
		/// resolve their Java members through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArRectangleHighlight", typeof (BarcodeArRectangleHighlightProxy));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This property and the two threshold properties below give the binding runtime the shared
		/// table, the Java class handle and the managed type, so calls resolve against this Java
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
		/// Wraps an existing Java handle; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal BarcodeArRectangleHighlightProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
		public unsafe BarcodeArRectangleHighlightProxy (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no new Java object is made; a null context or
			// barcode reaches Java as null.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				// The Java object is allocated first, SetHandle then binds it to this wrapper and
				// takes over the local reference, and only then does the Java constructor run, so
				// the wrapper is already bound during construction.
				var __r = _members.InstanceMethods.StartCreateInstance (
					"(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V",
					GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (
					"(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V",
					this,
					__args);
			} finally {
				// Keeps context and barcode reachable until both JNI calls have returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// GetObject takes over the returned local reference and returns the managed peer for that
		/// handle.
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
		/// Direct getBrush and setBrush calls; a null value is sent as Java null and is kept alive
		/// for the duration of the call.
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
		/// Written by the Icon setter; the Icon getter reads its own field instead, so getIcon runs
		/// only when this property is read directly.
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
		/// Runs the Java object's own createView; the result may be null.
		/// </summary>
		[global::Android.Runtime.Register ("createView", "()Landroid/view/View;", "")]
		public unsafe global::Android.Views.View? CreateView ()
		{
			const string __id = "createView.()Landroid/view/View;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the view and barcode location to Java's update; null arguments pass as Java
		/// null, and both are kept alive until the call returns.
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
	}
}
