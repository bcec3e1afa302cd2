/*
 * Binds the Java highlight-style classes of the barcode pick view to managed code. An interface
 * with one method returns the shared native style object, and five sealed nested peer classes wrap
 * the Java nested classes CustomView, Dot, DotWithIcons, Rectangular and RectangularWithIcons.
 * None of the peers keeps managed state. Each bound property or method packs its arguments into a
 * stack-allocated JNI argument array, looks up the Java member by a name-plus-signature key in the
 * class's static JniPeerMembers table, and turns the result into a managed wrapper, primitive or
 * string. Each managed argument is held with GC.KeepAlive until its Java call returns, so its
 * handle stays valid for the whole call.
 */
namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	/// <summary>
	/// Maps the interface to the Java type name and names an invoker type in its third argument.
	/// That invoker is how a Java object that implements the interface, but has no more specific
	/// registered managed class, can still be wrapped and called through this interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxyInvoker")]
	internal interface BarcodePickViewHighlightStyleProxy : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

		/// <summary>
		/// This is the only member the interface declares, and each of the five nested classes
		/// implements it with a public method of the same name. Code that holds only the interface
		/// can reach the common native style object without knowing which variant it has. The
		/// connector string ties the Java method to a handler on the named invoker type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "Get_highlightStyleImplHandler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxyInvoker, BraleNia")]
		Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ();

		/// <summary>
		/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type: the
		/// Java class named here must already exist, and this type only wraps it. The path,
		/// including the $CustomView nested-class suffix, must match that Java class exactly,
		/// because _members below is built from the same string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView", DoNotGenerateAcw=true)]
		internal sealed class CustomView : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

			/// <summary>
			/// The new modifier hides the inherited class_ref. It returns the JNI class reference
			/// held by the static _members table rather than by any instance, so reading it doesn't
			/// depend on an instance existing.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning the per-class static table sends every lookup on _members to the
				// $CustomView Java class instead of the base java/lang/Object table. Method IDs
				// resolved there are cached by their name.signature key.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// ThresholdClass and ThresholdType report the same class handle and managed type
				// that _members was built with, matching class_ref. The Java.Lang.Object base
				// machinery therefore sees this binding's Java class as the boundary, not
				// java/lang/Object.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor: wraps a Java instance that already exists. The transfer
			/// argument says who owns javaReference; with TransferLocalRef, for example, the peer
			/// takes over the local reference and releases it. The runtime uses this path when a
			/// Java object of this class reaches managed code, for instance through GetObject.
			/// </summary>
			internal CustomView (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Registering ".ctor" with "()V" ties this constructor to the Java no-argument
			/// constructor. The base call starts the peer with a zero handle and DoNotTransfer, so
			/// no Java object exists yet when the body runs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe CustomView () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java instance is already attached, as when the runtime
				// activates a peer for an object Java created. Returning here avoids allocating a
				// second Java object and replacing the first one's handle.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts creating the Java object for the runtime type. The class is sealed, so
				// GetType() is always CustomView and the Java class created is the one registered
				// above.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// SetHandle must run between the two phases. It binds the new reference to this
				// peer and takes over the local reference, so FinishCreateInstance can address the
				// instance through this.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The finishing phase receives the same "()V" signature and the same null
				// arguments as the start call. Keep the two calls identical if the constructor's
				// signature ever changes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Nothing is cached on the managed side. Each get and set crosses into Java, so a read
			/// right after a write returns whatever the Java getter reports. Both accessors use
			/// nonvirtual invocation, which binds to the implementation on the class recorded in
			/// _members and not to any override in a Java subclass.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy AsyncCustomViewProvider {
				[global::Android.Runtime.RegisterAttribute ("getAsyncCustomViewProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;", "")] get {
					const string __id = "getAsyncCustomViewProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;";
					// __rm is a local JNI reference. GetObject consumes it with TransferLocalRef:
					// it returns the managed peer already registered for that Java object, or
					// makes a new wrapper. A Java null becomes a null reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setAsyncCustomViewProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;)V", "")] set {
					const string __id = "setAsyncCustomViewProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The provider type is an interface, so it is cast to Java.Lang.Object to
						// read its handle. A null value is sent to Java as a null reference
						// instead of throwing here; what the Java setter does with null is decided
						// on the Java side.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// KeepAlive keeps value reachable until the Java call has returned.
						// Without it the wrapper could be collected right after its handle was
						// read, and the handle could be released during the call.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// "()Z" is a Java boolean getter and "(Z)V" a void setter taking one boolean. Unlike
			/// the provider property above, these accessors use virtual (abstract) dispatch.
			/// </summary>
			public unsafe bool FitViewsToBarcode {
				[global::Android.Runtime.RegisterAttribute ("getFitViewsToBarcode", "()Z", "")] get {
					const string __id = "getFitViewsToBarcode.()Z";
					// The boolean result comes back as a primitive, so unlike the object getters
					// no reference needs releasing and no wrapper is made.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setFitViewsToBarcode", "(Z)V", "")] set {
					const string __id = "setFitViewsToBarcode.(Z)V";
					// The one-slot argument array lives on the stack, so no heap allocation is
					// made. That is only sound because the pointer is used solely inside this
					// synchronous call and never stored.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Example: setting 40 puts 40 into __args[0] as a jint and calls
			/// setMinimumHighlightHeight with signature "(I)V". There is no range check on this
			/// side, so zero, negative or very large ints reach Java unchanged, and any validation
			/// happens there.
			/// </summary>
			public unsafe int MinimumHighlightHeight {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightHeight", "()I", "")] get {
					const string __id = "getMinimumHighlightHeight.()I";
					// The getter asks Java every time; there is no managed field, so a value set
					// through another wrapper of the same Java object is seen here too.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightHeight", "(I)V", "")] set {
					const string __id = "setMinimumHighlightHeight.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Same pattern as MinimumHighlightHeight. Width and height are separate Java calls, so
			/// setting one leaves the other as Java holds it. Setting both means two JNI round
			/// trips.
			/// </summary>
			public unsafe int MinimumHighlightWidth {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightWidth", "()I", "")] get {
					const string __id = "getMinimumHighlightWidth.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightWidth", "(I)V", "")] set {
					const string __id = "setMinimumHighlightWidth.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// The getter wraps the returned settings object through GetObject. The setter reads
			/// value.Handle with no cast to Java.Lang.Object, so this property's type exposes
			/// Handle itself, unlike the interface-typed provider properties. A null value is sent
			/// as a Java null.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconSettingsProxy StatusIconSettings {
				[global::Android.Runtime.RegisterAttribute ("getStatusIconSettings", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;", "")] get {
					const string __id = "getStatusIconSettings.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconSettingsProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setStatusIconSettings", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V", "")] set {
					const string __id = "setStatusIconSettings.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the settings wrapper alive past the nonvirtual call so its handle
						// cannot be released while Java is still reading it.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Implements the interface member. It returns the shared
			/// NativeBarcodePickViewHighlightStyle type, while _impl below returns the
			/// CustomView-specific native type. Code that needs members found only on the variant
			/// should go through _impl.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Like _highlightStyleImpl, _impl uses virtual dispatch and wraps a fresh local
			/// reference. If Java returns the same object on two calls, GetObject can hand back the
			/// same managed peer both times.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleCustomView;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleCustomView _impl ()
			{
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleCustomView;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleCustomView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Java String arrives as a local reference. JNIEnv.GetString copies it into a .NET
			/// string, releases the reference because of TransferLocalRef, and gives null when Java
			/// returned null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				const string __id = "toJson.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static per-class table built from the Java class path and the managed type. Every
			/// __id in this class is resolved against it as name.signature. Because methods are
			/// looked up when used, a mistyped __id shows up only when that member is first called.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView", typeof (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy.CustomView));
		}

		/// <summary>
		/// Wraps the Java $Dot style. Its only own settings are per-state brushes, one set for
		/// normal highlights and one for selected highlights; it has no size, provider or icon
		/// members.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", DoNotGenerateAcw=true)]
		internal sealed class Dot : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

			/// <summary>
			/// Same role as in CustomView but resolved through the $Dot table. Each nested class
			/// has its own _members, so the class handle differs from variant to variant.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base class the $Dot table, so each __id below is resolved against the
				// Dot Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Reports the same class handle as class_ref so the base machinery treats $Dot as
				// this peer's binding boundary.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for a Dot instance created on the Java side; the ownership in
			/// transfer decides whether the peer releases javaReference.
			/// </summary>
			internal Dot (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Dot () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If the runtime already attached a Java object before this body runs, no new Dot
				// is allocated.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Because Dot is sealed, GetType() always names Dot, so the Java class created is
				// $Dot with its no-argument constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binding the handle before the finish call is required so that this refers to a
				// live Java instance during the finishing phase.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Returns the common native style type that the interface declares. Dot's own _impl
			/// below gives the Dot-specific native type.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Gives the Dot-specific native object through virtual dispatch; the wrapper is built
			/// from a local reference that GetObject takes over.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDot _impl ()
			{
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDot> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Looks up the brush Java stores for one pick state. The state wrapper is cast to
			/// Java.Lang.Object to read its handle, a null state is sent as a Java null, and a Java
			/// null brush comes back as null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The state wrapper stays reachable until the getter returns, even though only
					// its handle was copied into __args.
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Reads the brush for the selected highlight of a state from Java. There is no managed
			/// lookup table, so each state query is a separate JNI call.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// The argument order follows the JNI signature: brush in slot 0, state in slot 1, even
			/// though the name puts state last. Swapping them would send a state where Java expects
			/// a Brush. Either argument may be null and is then sent as a Java null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					// Two slots on the stack, one per object parameter in the signature; the count
					// must match the signature or Java reads the wrong arguments.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers are kept alive in the finally block, so they are held even if
					// the Java call throws.
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Pairs with GetSelectedBrushForState in the same way SetBrushForState pairs with
			/// GetBrushForState. Packing and argument order are the same: brush first, then state.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Serializes through the Java toJson method; the result is copied into a managed
			/// string and the local reference is released.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				const string __id = "toJson.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static JNI table for $Dot. It must name the same Java class as the RegisterAttribute
			/// on Dot, or member lookups resolve against the wrong class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", typeof (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy.Dot));
		}

		/// <summary>
		/// Managed peer for the dot style with icons. It adds per-state icons, each settable as a
		/// Bitmap, an EvsanixIcon or an int resource ID, plus an async style provider and a
		/// response cache flag.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons", DoNotGenerateAcw=true)]
		internal sealed class DotWithIcons : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

			/// <summary>
			/// Like the other variants, the class handle comes from this class's own _members
			/// table, here the $DotWithIcons one.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the $DotWithIcons table, so brush, icon and provider lookups in this
				// class resolve against that Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// The threshold class matches class_ref, keeping the base machinery bound to
				// $DotWithIcons.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when an existing $DotWithIcons Java object is wrapped,
			/// for example as a return value passed through GetObject.
			/// </summary>
			internal DotWithIcons (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps to the Java no-argument constructor. The overload below takes an icon style
			/// instead; both share the early return when a handle is already set.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe DotWithIcons () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is activating a peer for a Java-created
				// instance.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Two-phase creation for the no-argument form. The same "()V" signature goes to
				// start and finish, and no arguments are passed.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Maps to the Java constructor that takes one icon style. IconStyle is read-only
			/// below, so this constructor is the only place in this code that supplies an icon
			/// style.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", "")]
			public unsafe DotWithIcons (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy iconStyle) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Checked before the argument array is built, so an already-attached instance
				// never causes a second Java constructor call.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V";
				// try/finally keeps iconStyle reachable through both creation phases. The same
				// __args holding its handle goes to start and to finish.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null iconStyle is passed as a Java null; the icon-style type is cast to
					// Java.Lang.Object to read its handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((iconStyle == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) iconStyle).Handle);
					// Starting with __id selects the icon-style constructor rather than "()V"; the
					// finish call must use the same __id and __args.
					var o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new reference to this peer before the finish call addresses it
					// through this.
					SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (iconStyle);
				}
			}

			/// <summary>
			/// Get-only: this code provides no setter, so the icon style is fixed through the
			/// constructor. After the no-argument constructor it returns whatever Java set up. Each
			/// read is a nonvirtual call.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy IconStyle {
				[global::Android.Runtime.RegisterAttribute ("getIconStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")] get {
					const string __id = "getIconStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The icon style is wrapped from a local reference; a Java null becomes null,
					// and a repeat read may give back the same registered peer.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Async style provider accessors, both nonvirtual. The interface-typed value is cast
			/// to Java.Lang.Object for its handle, and null is sent as a Java null.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy AsyncStyleProvider {
				[global::Android.Runtime.RegisterAttribute ("getAsyncStyleProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;", "")] get {
					const string __id = "getAsyncStyleProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned provider is wrapped as the interface type. If no managed class
					// is registered for the Java object, the interface's registered invoker type
					// is the likely wrapper.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setAsyncStyleProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V", "")] set {
					const string __id = "setAsyncStyleProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the provider wrapper alive until Java has taken the reference
						// during the setter call.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// A boolean flag sent straight through with virtual dispatch. For example, setting
			/// false puts JNI false in slot 0 and calls "(Z)V"; nothing is remembered on the
			/// managed side, so a later get asks Java again.
			/// </summary>
			public unsafe bool StyleResponseCacheEnabled {
				[global::Android.Runtime.RegisterAttribute ("getStyleResponseCacheEnabled", "()Z", "")] get {
					const string __id = "getStyleResponseCacheEnabled.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setStyleResponseCacheEnabled", "(Z)V", "")] set {
					const string __id = "setStyleResponseCacheEnabled.(Z)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Implements the interface member, returning the shared native style; _impl below
			/// returns the $DotWithIcons native type.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Variant-specific native object. Its type name differs from the other variants' _impl
			/// results, so callers must know which nested class they hold.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDotWithIcons;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDotWithIcons _impl ()
			{
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDotWithIcons;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDotWithIcons> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The brush for a state, read from Java by virtual dispatch. A null state is sent as a
			/// Java null and a null result returns as null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-highlight brush for a state; same packing and null handling as
			/// GetBrushForState.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Slot order is brush then state, matching
			/// "(Lcom/...Brush;Lcom/...BarcodePickState;)V". The brush setters use virtual dispatch
			/// while the icon setters below use nonvirtual dispatch.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Bitmap overload. The three SetIconForState overloads share one Java name and differ
			/// only in signature, so each __id must carry the exact parameter type. Bitmap derives
			/// from Java.Lang.Object, so its handle is read directly; a null bitmap is sent as a
			/// Java null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					// Nonvirtual invocation binds to the setIconForState declared on $DotWithIcons
					// for this signature.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Both the bitmap and the state wrapper stay alive until Java returns, so
					// neither handle is released mid-call.
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Overload for an EvsanixIcon. The icon must derive from Java.Lang.Object for the cast
			/// below.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// The EvsanixIcon signature resolves to a different Java method ID from the Bitmap
				// one, even though the name is the same.
				const string __id = "setIconForState.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// The icon goes in slot 0 and the state in slot 1, the same order as the
					// Bitmap overload.
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// A primitive argument needs no handle or null check; the int value is copied
					// into the argument slot.
					__args [0] = new global::Java.Interop.JniArgumentValue (iconResource);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Sets the brush for the selected highlight of a state, with the same brush-then-state
			/// slot order as SetBrushForState.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-icon Bitmap overload. It parallels SetIconForState but calls
			/// setSelectedIconForState, so normal and selected icons for a state are set through
			/// separate Java methods.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the selected bitmap and state alive until the nonvirtual call returns.
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-icon overload for an EvsanixIcon. The icon is cast to Java.Lang.Object for
			/// its handle, the same as in the matching SetIconForState overload.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-icon overload for an int resource: the first slot carries a jint and only
			/// the state object needs keeping alive.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (iconResource);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// The JSON text comes from the Java toJson method; no serialization happens on the
			/// managed side.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				const string __id = "toJson.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static table for $DotWithIcons; each __id in the class, including the three icon
			/// overloads per method name, is resolved against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons", typeof (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy.DotWithIcons));
		}

		/// <summary>
		/// Wraps $Rectangular: the minimum-size properties also found on CustomView, plus Dot's
		/// per-state normal and selected brushes, with no icons, providers or status settings.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", DoNotGenerateAcw=true)]
		internal sealed class Rectangular : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

			/// <summary>
			/// Class handle from the $Rectangular table, owned by the static _members and not by
			/// any instance.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Binds member lookups in this class to the $Rectangular Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Matches class_ref so the base machinery sees $Rectangular as the boundary.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing $Rectangular Java instance under the ownership rule given in
			/// transfer.
			/// </summary>
			internal Rectangular (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps to the Java no-argument constructor of $Rectangular; this is its only creating
			/// constructor here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Rectangular () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means the Java object already exists, so creation is skipped.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Since Rectangular is sealed, the created Java object is always $Rectangular.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be bound here before FinishCreateInstance receives this.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// A minimum height passed straight to Java. For example, 0 is sent as-is with no
			/// clamping here, and a later read reports Java's current value, not a managed copy.
			/// </summary>
			public unsafe int MinimumHighlightHeight {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightHeight", "()I", "")] get {
					const string __id = "getMinimumHighlightHeight.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightHeight", "(I)V", "")] set {
					const string __id = "setMinimumHighlightHeight.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// The minimum width is set and read separately from the height, each as one JNI call
			/// using the int signatures "()I" and "(I)V".
			/// </summary>
			public unsafe int MinimumHighlightWidth {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightWidth", "()I", "")] get {
					const string __id = "getMinimumHighlightWidth.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightWidth", "(I)V", "")] set {
					const string __id = "setMinimumHighlightWidth.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Returns the shared native style type the interface requires; _impl gives the
			/// $Rectangular-specific type.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Native object specific to the rectangular variant, wrapped from a local reference
			/// through GetObject.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular _impl ()
			{
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Brush lookup per state through virtual dispatch; a null result and a null state both
			/// pass through as null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-state brush lookup, packed in the same way as GetBrushForState.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Brush in slot 0 and state in slot 1, following the JNI signature; both are kept
			/// alive until Java returns.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-brush setter with the same two-slot layout as SetBrushForState.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Copies the Java JSON string into managed memory and releases the local reference;
			/// null stays null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				const string __id = "toJson.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static table for $Rectangular; lookups made through it fail on first use if an __id
			/// does not match a Java member.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", typeof (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy.Rectangular));
		}

		/// <summary>
		/// The widest variant: an icon-style constructor, an async style provider, size minimums,
		/// status icon settings, the response-cache flag, per-state brushes, and normal and
		/// selected per-state icons in Bitmap, EvsanixIcon and int forms.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons", DoNotGenerateAcw=true)]
		internal sealed class RectangularWithIcons : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

			/// <summary>
			/// Class handle taken from the $RectangularWithIcons table.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member lookups for all the icon, brush and provider members below go through
				// this $RectangularWithIcons table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// The threshold class matches class_ref for $RectangularWithIcons.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when a Java-created $RectangularWithIcons instance is
			/// wrapped.
			/// </summary>
			internal RectangularWithIcons (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// No-argument Java constructor; the overload below instead passes an icon style, which
			/// this class can only receive at construction.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe RectangularWithIcons () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime has already attached a Java object.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts creation of $RectangularWithIcons with "()V"; the class is sealed, so
				// GetType() always names it.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Maps to the Java constructor that takes a BarcodePickIconStyle. IconStyle has no
			/// setter below, so the icon style is given here or left to Java's default.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", "")]
			public unsafe RectangularWithIcons (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy iconStyle) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Checked before any argument packing, so activation never calls a second Java
				// constructor.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V";
				// The finally block keeps iconStyle alive across start and finish, both of which
				// receive the __args holding its handle.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((iconStyle == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) iconStyle).Handle);
					var o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Takes over the local reference from StartCreateInstance before the finishing
					// phase addresses this.
					SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (iconStyle);
				}
			}

			/// <summary>
			/// Read-only icon style, fetched from Java by nonvirtual call each time it is read.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy IconStyle {
				[global::Android.Runtime.RegisterAttribute ("getIconStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")] get {
					const string __id = "getIconStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Provider accessors using nonvirtual invocation; a null provider is sent as a Java
			/// null, and the getter wraps whatever Java returns.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy AsyncStyleProvider {
				[global::Android.Runtime.RegisterAttribute ("getAsyncStyleProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;", "")] get {
					const string __id = "getAsyncStyleProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setAsyncStyleProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V", "")] set {
					const string __id = "setAsyncStyleProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the provider wrapper reachable until the setter call has returned.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Minimum height goes through untouched; for example, setting 24 sends jint 24 and no
			/// managed copy remains.
			/// </summary>
			public unsafe int MinimumHighlightHeight {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightHeight", "()I", "")] get {
					const string __id = "getMinimumHighlightHeight.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightHeight", "(I)V", "")] set {
					const string __id = "setMinimumHighlightHeight.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Minimum width, set and read independently of the height through virtual dispatch.
			/// </summary>
			public unsafe int MinimumHighlightWidth {
				[global::Android.Runtime.RegisterAttribute ("getMinimumHighlightWidth", "()I", "")] get {
					const string __id = "getMinimumHighlightWidth.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setMinimumHighlightWidth", "(I)V", "")] set {
					const string __id = "setMinimumHighlightWidth.(I)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Status icon settings: the setter reads Handle directly because the property type
			/// exposes it, and the getter wraps the result, giving null for a Java null.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconSettingsProxy StatusIconSettings {
				[global::Android.Runtime.RegisterAttribute ("getStatusIconSettings", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;", "")] get {
					const string __id = "getStatusIconSettings.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconSettingsProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setStatusIconSettings", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V", "")] set {
					const string __id = "setStatusIconSettings.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the settings object alive until the nonvirtual setter has
						// returned.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cache flag for style responses, sent as a JNI boolean with virtual dispatch. Its
			/// value lives only on the Java side.
			/// </summary>
			public unsafe bool StyleResponseCacheEnabled {
				[global::Android.Runtime.RegisterAttribute ("getStyleResponseCacheEnabled", "()Z", "")] get {
					const string __id = "getStyleResponseCacheEnabled.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.RegisterAttribute ("setStyleResponseCacheEnabled", "(Z)V", "")] set {
					const string __id = "setStyleResponseCacheEnabled.(Z)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Shared native style for the interface; _impl returns the type specific to the
			/// rectangular-with-icons variant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Variant-specific native object, wrapped from a local reference taken over by
			/// GetObject.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons _impl ()
			{
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Per-state brush lookup. The state is cast to Java.Lang.Object for its handle and
			/// kept alive until Java returns.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected-highlight brush for a state; same null handling as the normal getter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Brush-then-state slot order, as the JNI signature requires; the call uses virtual
			/// dispatch.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Bitmap icon for a state. As in DotWithIcons, the three overloads differ only by JNI
			/// signature, and icon calls use nonvirtual invocation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// EvsanixIcon overload: a different Java method ID from the Bitmap form, resolved from
			/// the signature in __id.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setIconForState.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Int resource overload: the value travels as a jint, so no handle or KeepAlive is
			/// needed for it, only for the state.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (iconResource);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected brush per state, set through virtual dispatch with brush in slot 0.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected icon from a Bitmap; separate from SetIconForState, so setting one does not
			/// call the other in this code.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected icon from an EvsanixIcon, cast to Java.Lang.Object for its handle; a null
			/// icon is sent as a Java null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((icon == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (icon);
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Selected icon from an int resource, sent as a jint with the state in slot 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setSelectedIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				const string __id = "setSelectedIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (iconResource);
					__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (state);
				}
			}

			/// <summary>
			/// Serialized by the Java toJson method and copied into a managed string; the local
			/// reference is released after the copy.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				const string __id = "toJson.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static JNI table for $RectangularWithIcons, the last of the five per-variant tables.
			/// Its class path must match the RegisterAttribute on this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons", typeof (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy.RectangularWithIcons));
		}
	}
}
