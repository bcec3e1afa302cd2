/*
 * Exposes to .NET one Java highlight-style interface and five nested Java classes that implement
 * it: CustomView, Dot, DotWithIcons, Rectangular and RectangularWithIcons. Each class is a thin
 * managed peer that holds only a JNI handle, while all style state lives in the Java object. Every
 * member follows the same path. It looks up the Java method by a "name.signature" key in the
 * class's static member cache, packs any arguments into a stack array with null references sent as
 * a zero handle, and invokes the method. It then turns the returned local reference into a managed
 * wrapper or string, taking ownership of it. An instance must finish construction, with its handle
 * set, before any other member is called. The interface method _highlightStyleImpl gives callers
 * the common native style object from any variant, and each class's _impl returns its own
 * variant-specific native object.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle", "", "Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxyInvoker")]
	internal interface BarcodePickViewHighlightStyleProxy : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyle']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "Get_highlightStyleImplHandler:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxyInvoker, BraleNia")]
		global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView", DoNotGenerateAcw=true)]
		internal sealed class CustomView : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy {
			/// <summary>
			/// Static cache of the JNI class and method ids for the Java class named in the string,
			/// shared by all CustomView instances. Passing typeof (CustomView) ties the cache to
			/// this managed type. Every __id string below is resolved through this cache, so the
			/// class name must match the Java class exactly or every member call fails at runtime.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView", typeof (CustomView));

			/// <summary>
			/// Raw JNI class handle taken from the shared cache, so the jclass is available without
			/// creating an instance. The value belongs to the cache and must not be released by
			/// callers.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overriding JniPeerMembers makes the base Java.Lang.Object resolve its own calls
			/// through this class's cache rather than the base class's. The two attributes only
			/// hide the member from debugger views and editor completion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The base Java.Lang.Object reads ThresholdClass and ThresholdType as the bound Java
			/// class and managed type, and compares them against an instance's actual type when
			/// dispatching. Both come from the same cache, so they always describe the same pair.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for a Java object that already exists, for example when
			/// GetObject meets a Java CustomView with no managed peer yet. The transfer argument
			/// says whether this wrapper takes over the given reference or leaves it with the
			/// caller.
			/// </summary>
			internal CustomView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java CustomView through its no-argument Java constructor, "()V". The
			/// base call starts with a zero handle and DoNotTransfer, so nothing is owned until
			/// SetHandle runs below.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CustomView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer is already bound to a Java object, so
				// returning early avoids creating a second Java instance and losing track of the
				// first.
				if (Handle != IntPtr.Zero) return;

				try {
					// Start and Finish form a pair that must use the same JNI signature and
					// argument array. GetType () tells the cache which managed type is being
					// built, and null means the constructor takes no arguments.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The handle is attached between Start and Finish so the managed peer is bound
					// before creation completes. TransferLocalRef lets this object take over the
					// local reference, keep its own lasting reference, and release the local one.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='getAsyncCustomViewProvider' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy? AsyncCustomViewProvider {
				// Bound to the Java getter and setter pair. The type is nullable because the Java
				// getter may hand back null, which arrives as a zero handle.
				[global::Android.Runtime.Register ("getAsyncCustomViewProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;", "")]
				get {
					// The id is the Java method name, a dot, then its JNI signature. The cache
					// resolves and remembers the method id from this key, so any mismatch with the
					// Java class shows up as a failed lookup when the property is first used.
					const string __id = "getAsyncCustomViewProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;";
			try {
				// A nonvirtual call runs the getter exactly as defined on this Java class,
				// ignoring any Java subclass override. It returns a local reference that the next
				// line takes over.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for this Java object, or
				// wraps the object in a new one. TransferLocalRef makes it release the local
				// reference, and a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				// The setter passes the provider's Java handle to the Java setter. Assigning null
				// clears the provider by sending a zero handle, which Java sees as null.
				[global::Android.Runtime.Register ("setAsyncCustomViewProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;)V", "")]
				set {
					// Same key scheme as the getter; the "V" after the parameter list marks a void
					// Java method.
					const string __id = "setAsyncCustomViewProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider;)V";
			try {
				// One-slot argument array on the stack, matching the single parameter in the
				// signature. It lives only for this call, so no heap allocation is made.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The value must be a Java.Lang.Object subclass. An implementation of the provider
				// interface that is not one makes this cast throw InvalidCastException before Java
				// is reached. Only the raw handle is passed, so no new reference is created.
				__w [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A void nonvirtual call with the packed argument. A Java exception thrown by the
				// setter surfaces here as a managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the wrapper reachable until the Java call has returned. Without it the
				// collector could finalize value right after its handle was read, releasing the
				// Java reference while Java still held the raw handle.
				GC.KeepAlive (value);
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='getFitViewsToBarcode' and count(parameter)=0]"
			public unsafe bool FitViewsToBarcode {
				// Maps to the Java getter "()Z" and setter "(Z)V", where Z is the JNI boolean
				// type.
				[global::Android.Runtime.Register ("getFitViewsToBarcode", "()Z", "")]
				get {
					const string __id = "getFitViewsToBarcode.()Z";
			try {
				// This is a virtual call, dispatched on the Java object's runtime class, unlike
				// the nonvirtual provider calls above. The jboolean result converts to bool with
				// no reference to release.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setFitViewsToBarcode", "(Z)V", "")]
				set {
					// The setter takes a single jboolean and returns nothing.
					const string __id = "setFitViewsToBarcode.(Z)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// A bool is stored as a jboolean. Value types carry no handle, so this setter
				// needs no GC.KeepAlive.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call. Whatever Java does with the flag, such as storing or
				// rejecting it, happens entirely on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='getMinimumHighlightHeight' and count(parameter)=0]"
			public unsafe int MinimumHighlightHeight {
				// The "I" in the signature is the 32-bit JNI int, which maps one to one onto C#
				// int with no widening or narrowing.
				[global::Android.Runtime.Register ("getMinimumHighlightHeight", "()I", "")]
				get {
					const string __id = "getMinimumHighlightHeight.()I";
			try {
				// Reads the Java value as a plain jint. No reference is produced, so nothing needs
				// releasing afterwards.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightHeight", "(I)V", "")]
				set {
					// The setter signature "(I)V" takes one int and returns void.
					const string __id = "setMinimumHighlightHeight.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Any int, including zero and negatives, is passed through unchanged. Range rules,
				// if any, belong to the Java setter.
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='getMinimumHighlightWidth' and count(parameter)=0]"
			public unsafe int MinimumHighlightWidth {
				// The width counterpart of MinimumHighlightHeight, with the same jint mapping and
				// the same virtual dispatch.
				[global::Android.Runtime.Register ("getMinimumHighlightWidth", "()I", "")]
				get {
					const string __id = "getMinimumHighlightWidth.()I";
			try {
				// Returns the Java width directly as an int.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightWidth", "(I)V", "")]
				set {
					// Key for the Java width setter, with one jint parameter.
					const string __id = "setMinimumHighlightWidth.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The value goes into the single jint slot without conversion or bounds checks.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call. A Java exception from the setter propagates as a managed
				// exception.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='getStatusIconSettings' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings StatusIconSettings {
				// Typed as the concrete settings class rather than an interface proxy. The getter
				// uses a nonvirtual call like the provider property.
				[global::Android.Runtime.Register ("getStatusIconSettings", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;", "")]
				get {
					const string __id = "getStatusIconSettings.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;";
			try {
				// Calls the getter as defined on this exact Java class and receives a local
				// reference to the settings object.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject still returns null if Java returns null, even though the property type
				// carries no nullable mark.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setStatusIconSettings", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V", "")]
				set {
					// The signature names the settings class as the only parameter of a void
					// setter.
					const string __id = "setStatusIconSettings.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Casting to object before the null test skips any user-defined == operator on the
				// settings type, so only a true null reference becomes IntPtr.Zero.
				__w [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A nonvirtual void call, matching the getter's dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the settings wrapper alive until Java has finished with its handle.
				GC.KeepAlive (value);
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				// Implements the interface's only method, so code holding the interface can reach
				// the common native style object whatever the variant.
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			try {
				// A virtual call with no arguments that returns a local reference to the native
				// style object.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the nullability warning. It adds no
				// runtime check, so a null from Java would still be returned.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='_impl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleCustomView;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleCustomView _impl ()
			{
				// Unlike _highlightStyleImpl, this returns the variant-specific native custom-view
				// type named in the signature.
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleCustomView;";
			try {
				// Same invocation path as _highlightStyleImpl; only the id and the expected result
				// type differ.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper is typed as the custom-view native class, and GetObject creates or
				// reuses a peer of that type.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleCustomView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.CustomView']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				// Key for Java toJson, which takes no arguments and returns a java.lang.String.
				const string __id = "toJson.()Ljava/lang/String;";
			try {
				// A virtual call that returns a local reference to the Java string.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JNIEnv.GetString copies the Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference. A zero handle would give null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", DoNotGenerateAcw=true)]
		internal sealed class Dot : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy {
			/// <summary>
			/// Member cache for the Dot Java class. It is separate from CustomView's, so each
			/// nested class resolves its ids against its own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", typeof (Dot));

			/// <summary>
			/// Raw jclass for Dot, owned by the cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base Java.Lang.Object at Dot's cache, as CustomView does for its own.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class Dot's Java class handle to compare against at dispatch time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Dot, for example one returned from a
			/// Java call, without creating a new Java object.
			/// </summary>
			internal Dot (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a fresh Java Dot through its "()V" constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Dot () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java creation when a handle is already bound, so the peer never ends up
				// tied to two Java objects.
				if (Handle != IntPtr.Zero) return;

				try {
					// Starts creation for the no-argument constructor, keyed by the managed type
					// from GetType ().
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds the new handle to this peer before creation finishes and converts the
					// local reference into one this object owns.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				// Dot's implementation of the shared interface method, resolved against Dot's own
				// cache.
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			try {
				// A virtual call that returns a local reference to the native style.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapped as the common native style type. The null-forgiving mark adds no runtime
				// check.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='_impl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDot _impl ()
			{
				// Returns the Dot-specific native type, distinct from the one in
				// _highlightStyleImpl.
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns a peer typed for the Dot
				// native class.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDot> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='getBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// In the signature the parameter type comes before the closing parenthesis and the
				// Brush return type after it, so this takes one state and returns one brush.
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				// A single argument slot for the state object.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// A null state is sent as Java null. How Java responds to a null state is up to
				// the Java method.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call carrying the state argument, returning a local reference to the
				// Brush.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Wraps the result as BrushProxy. A Java null comes back as null even though the
				// return type shows no nullable mark.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state wrapper alive until the call returns, so its Java reference
				// stays valid while Java reads it.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='getSelectedBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Has the same shape as GetBrushForState but targets the Java method
				// getSelectedBrushForState.
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The state is the only argument, and a null state becomes a zero handle.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call that returns the Brush as a local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// GetObject reuses the existing BrushProxy peer for this Java brush if one is
				// registered.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the state wrapper until Java is done with it.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='setBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Parameter order in the signature is Brush first, then BarcodePickState. The
				// argument slots below must follow that order.
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				// Two argument slots, one per parameter in the signature.
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// Slot 0 is the brush. Swapping it with the state would pass Java an object of the
				// wrong type for each parameter.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// Slot 1 is the state. Either slot may be a zero handle when its argument is null.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call. Any Java exception, for example over a null argument,
				// surfaces here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Both wrappers are kept alive because both raw handles were passed to Java.
				GC.KeepAlive (brush);
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='setSelectedBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Setter counterpart of GetSelectedBrushForState, with the same brush-then-state
				// order.
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The brush goes in first to match "(Lcom/.../Brush;Lcom/.../BarcodePickState;)V".
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// The state goes in second. A null state reaches Java as null.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call. Nothing is returned, so no reference needs releasing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Keeps the brush reachable through the call.
				GC.KeepAlive (brush);
				// Keeps the state reachable through the call.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Dot']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				// Key for Dot's toJson, which returns a Java string.
				const string __id = "toJson.()Ljava/lang/String;";
			try {
				// A virtual call with no arguments.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into .NET and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons", DoNotGenerateAcw=true)]
		internal sealed class DotWithIcons : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy {
			/// <summary>
			/// Member cache for the DotWithIcons Java class. All ids in this class resolve through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons", typeof (DotWithIcons));

			/// <summary>
			/// Raw jclass for DotWithIcons, owned by the cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base Java.Lang.Object route its calls through DotWithIcons' cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle the base class compares against when deciding dispatch.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof (DotWithIcons).
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java DotWithIcons. Whether the reference is taken over depends on
			/// transfer.
			/// </summary>
			internal DotWithIcons (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a Java DotWithIcons with the no-argument constructor. The overload below
			/// takes an icon style instead.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe DotWithIcons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero) return;

				try {
					// Starts the no-argument creation, whose signature must match the one in
					// Finish.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds and takes ownership of the new Java object before creation completes.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the no-argument creation.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/constructor[@name='BarcodePickViewHighlightStyle.DotWithIcons' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickIconStyle']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", "")]
			public unsafe DotWithIcons (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy iconStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the no-argument constructor. Because of it, an already-bound peer
				// ignores iconStyle entirely.
				if (Handle != IntPtr.Zero) return;

				try {
					// One stack slot for the iconStyle argument.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// A null iconStyle is sent as Java null. A non-null one must be a
					// Java.Lang.Object subclass or the cast throws.
					__w [0] = new JniArgumentValue (((object) iconStyle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconStyle).Handle);
					// The signature selects the one-argument Java constructor, and the argument
					// array is passed to both Start and Finish.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", GetType (), __w);
					// Binds the new handle to this peer between the two creation steps.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Passes the same argument array as Start, so both steps see the same
					// iconStyle handle.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", this, __w);
				} finally {
					// Runs even if creation throws, keeping iconStyle alive for as long as Java
					// might be using its handle.
					GC.KeepAlive (iconStyle);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='getAsyncStyleProvider' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy? AsyncStyleProvider {
				// A nullable provider property backed by a nonvirtual Java getter and setter.
				[global::Android.Runtime.Register ("getAsyncStyleProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;", "")]
				get {
					// Key for the Java getter that returns the async style provider interface
					// type.
					const string __id = "getAsyncStyleProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;";
			try {
				// A nonvirtual call that returns the provider as a local reference, or a zero
				// handle when none is set.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the registered managed provider if it came from .NET, otherwise a new
				// wrapper, or null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setAsyncStyleProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V", "")]
				set {
					// Key for the matching Java setter, which takes the provider interface and
					// returns void.
					const string __id = "setAsyncStyleProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V";
			try {
				// A single argument slot for the provider.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The double cast through object performs the same runtime check as a direct cast
				// and throws if the provider is not a Java.Lang.Object. Null becomes a zero
				// handle, which clears the provider on the Java side.
				__w [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) value).Handle);
				// A nonvirtual void call to the Java setter.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the provider wrapper alive until Java has received its handle.
				GC.KeepAlive (value);
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='getIconStyle' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy IconStyle {
				// Only a getter is bound here; the icon style is supplied through the one-argument
				// constructor.
				[global::Android.Runtime.Register ("getIconStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")]
				get {
					// Key for the Java getter returning the icon style.
					const string __id = "getIconStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
			try {
				// A virtual call that returns a local reference to the icon style.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is asserted non-null with no runtime check, so a style-less object
				// built by the no-argument constructor could still hand back null here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='getStyleResponseCacheEnabled' and count(parameter)=0]"
			public unsafe bool StyleResponseCacheEnabled {
				// Boolean flag with a Java getter "()Z" and setter "(Z)V".
				[global::Android.Runtime.Register ("getStyleResponseCacheEnabled", "()Z", "")]
				get {
					const string __id = "getStyleResponseCacheEnabled.()Z";
			try {
				// Returns the Java flag converted from jboolean to bool.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setStyleResponseCacheEnabled", "(Z)V", "")]
				set {
					// Key for the void setter that takes one jboolean.
					const string __id = "setStyleResponseCacheEnabled.(Z)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Packs the flag as a jboolean. No handle is involved, so no KeepAlive follows.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call. Java decides what enabling or disabling the flag changes.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				// DotWithIcons' implementation of the interface method, returning the common
				// native style.
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			try {
				// A virtual call that returns a local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapped as the common native style type. The null-forgiving mark does no
				// checking.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='_impl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDotWithIcons;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDotWithIcons _impl ()
			{
				// Returns the native object specific to DotWithIcons.
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDotWithIcons;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the local reference and types the peer as the DotWithIcons
				// native class.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleDotWithIcons> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='getBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Takes one state and returns its Brush, the same contract as
				// Dot.GetBrushForState.
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The state becomes slot 0, or a zero handle when null.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call that returns the Brush local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// A Java null brush comes back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state alive during the call.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='getSelectedBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Reads from the Java getSelectedBrushForState rather than getBrushForState.
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The single state argument, sent as null when the state is null.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// Virtual dispatch on the Java object's runtime class.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Wraps or reuses the BrushProxy peer.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the state wrapper until Java returns.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Brush first, state second; the argument slots must keep this order.
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// Slot 0 holds the brush handle.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// Slot 1 holds the state handle.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call that stores the brush on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Both wrappers stay reachable until the call is done.
				GC.KeepAlive (brush);
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setIconForState' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// One of two setIconForState overloads. This one takes an Android Bitmap, as the
				// "Landroid/graphics/Bitmap;" at the start of the signature shows.
				const string __id = "setIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				// Two slots, icon then state, in signature order.
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The Bitmap's Java handle, or a zero handle for a null icon.
				__w [0] = new JniArgumentValue (((object) icon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				// The state handle, or a zero handle for a null state.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual call, unlike the brush setters, so it runs the method exactly as
				// defined on this Java class.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// The Bitmap wrapper is kept alive because its raw handle went to Java.
				GC.KeepAlive (icon);
				// The state wrapper is kept alive for the same reason.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setIconForState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// This overload is selected by the leading "I" in the signature. It takes an int
				// resource id instead of a Bitmap.
				const string __id = "setIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				// Two slots: the int first, then the state.
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The resource id is passed as a plain jint without validation, so an unknown id
				// reaches Java unchanged.
				__w [0] = new JniArgumentValue (iconResource);
				// The state handle, with null sent as a zero handle.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual call, the same dispatch as the Bitmap overload.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Only the state needs keeping alive, because the int carries no Java reference.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setSelectedBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Setter for the Java selected-brush method, with brush-then-state order.
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The brush handle goes in slot 0.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// The state handle goes in slot 1.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// The brush is held until the call returns.
				GC.KeepAlive (brush);
				// The state is held until the call returns.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setSelectedIconForState' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Bitmap overload of setSelectedIconForState, told apart from the int overload by
				// the first type in its signature.
				const string __id = "setSelectedIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The icon's handle, with a null icon sent as Java null.
				__w [0] = new JniArgumentValue (((object) icon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				// The state's handle, sent in second position.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual call, consistent with the other icon setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the Bitmap wrapper alive while Java holds its handle.
				GC.KeepAlive (icon);
				// Keeps the state wrapper alive as well.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='setSelectedIconForState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Int-resource overload of setSelectedIconForState.
				const string __id = "setSelectedIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The resource id is sent as a jint, unchanged.
				__w [0] = new JniArgumentValue (iconResource);
				// The state handle goes in the second slot.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Only the state is a reference, so it is the only argument kept alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.DotWithIcons']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				// Key for DotWithIcons' toJson.
				const string __id = "toJson.()Ljava/lang/String;";
			try {
				// A virtual call returning a Java string reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the string into .NET and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", DoNotGenerateAcw=true)]
		internal sealed class Rectangular : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy {
			/// <summary>
			/// Member cache for the Rectangular Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", typeof (Rectangular));

			/// <summary>
			/// Raw jclass for Rectangular, owned by the cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes the base Java.Lang.Object's calls through Rectangular's cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class handle used by the base class for dispatch checks.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof (Rectangular).
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Rectangular without creating a new one.
			/// </summary>
			internal Rectangular (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The only public constructor for Rectangular takes no arguments.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Rectangular () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Leaves an already-bound peer untouched.
				if (Handle != IntPtr.Zero) return;

				try {
					// Begins creation through the "()V" constructor.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the handle and takes ownership of the local reference.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the matching signature.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='getMinimumHighlightHeight' and count(parameter)=0]"
			public unsafe int MinimumHighlightHeight {
				// Rectangular exposes the minimum height as an int property with a virtual getter.
				[global::Android.Runtime.Register ("getMinimumHighlightHeight", "()I", "")]
				get {
					const string __id = "getMinimumHighlightHeight.()I";
			try {
				// Reads the jint directly.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightHeight", "(I)V", "")]
				set {
					// Key for the jint setter.
					const string __id = "setMinimumHighlightHeight.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The height value is passed unchanged, including zero or negative values.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call to the Java setter.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='getMinimumHighlightWidth' and count(parameter)=0]"
			public unsafe int MinimumHighlightWidth {
				// Width property with the same jint mapping as the height.
				[global::Android.Runtime.Register ("getMinimumHighlightWidth", "()I", "")]
				get {
					const string __id = "getMinimumHighlightWidth.()I";
			try {
				// Reads the width as a jint.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightWidth", "(I)V", "")]
				set {
					// Key for the width setter.
					const string __id = "setMinimumHighlightWidth.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The width goes into the single jint slot.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				// Rectangular's implementation of the interface method.
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			try {
				// A virtual call returning the common native style.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapped with no runtime null check.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='_impl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular _impl ()
			{
				// Returns the Rectangular-specific native object.
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Typed as the Rectangular native class.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='getBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Brush getter for a given state, following the same pattern as the other
				// variants.
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The state handle, or zero for null.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call that returns a Brush reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Wraps the Brush, with null for a Java null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state alive through the call.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='getSelectedBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Reads through Java getSelectedBrushForState.
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The state is the only argument.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Returns the BrushProxy peer, or null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the state until Java returns.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='setBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Brush-then-state signature for the setter.
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// Slot 0 holds the brush.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// Slot 1 holds the state.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Keeps the brush alive.
				GC.KeepAlive (brush);
				// Keeps the state alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='setSelectedBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Selected-brush setter with the same argument order.
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The brush handle goes first.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// The state handle goes second.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Holds the brush wrapper.
				GC.KeepAlive (brush);
				// Holds the state wrapper.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.Rectangular']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				// Key for Rectangular's toJson.
				const string __id = "toJson.()Ljava/lang/String;";
			try {
				// A virtual call returning the JSON string reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies it to .NET and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons", DoNotGenerateAcw=true)]
		internal sealed class RectangularWithIcons : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy {
			/// <summary>
			/// Member cache for RectangularWithIcons. This class combines the size properties of
			/// Rectangular with the icon members of DotWithIcons.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons", typeof (RectangularWithIcons));

			/// <summary>
			/// Raw jclass for RectangularWithIcons.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base Java.Lang.Object at this class's cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for the base class's dispatch checks.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof (RectangularWithIcons).
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification="Critical to peer ref value.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java RectangularWithIcons.
			/// </summary>
			internal RectangularWithIcons (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// No-argument creation. The next constructor accepts an icon style.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe RectangularWithIcons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already bound.
				if (Handle != IntPtr.Zero) return;

				try {
					// Starts creation with "()V".
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds and owns the new handle before creation finishes.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes the no-argument creation.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/constructor[@name='BarcodePickViewHighlightStyle.RectangularWithIcons' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickIconStyle']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", "")]
			public unsafe RectangularWithIcons (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy iconStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound, the iconStyle argument is not used.
				if (Handle != IntPtr.Zero) return;

				try {
					// One slot for the icon style.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// A null icon style becomes Java null. Otherwise it must be a Java.Lang.Object
					// subclass.
					__w [0] = new JniArgumentValue (((object) iconStyle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconStyle).Handle);
					// The signature picks the Java constructor that takes the icon style.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", GetType (), __w);
					// Attaches the handle between the two creation steps.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Reuses the same argument array as Start.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;)V", this, __w);
				} finally {
					// Keeps iconStyle alive even if creation throws.
					GC.KeepAlive (iconStyle);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getAsyncStyleProvider' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy? AsyncStyleProvider {
				// Nullable async provider property with nonvirtual Java accessors.
				[global::Android.Runtime.Register ("getAsyncStyleProvider", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;", "")]
				get {
					// Key for the provider getter.
					const string __id = "getAsyncStyleProvider.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;";
			try {
				// A nonvirtual call that returns the provider reference or a zero handle.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reuses the registered peer, wraps a new one, or returns null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setAsyncStyleProvider", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V", "")]
				set {
					// Key for the provider setter.
					const string __id = "setAsyncStyleProvider.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider;)V";
			try {
				// One argument slot.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Null clears the provider. A non-Java.Lang.Object provider makes the cast throw.
				__w [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) value).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the provider alive until Java returns.
				GC.KeepAlive (value);
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getIconStyle' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy IconStyle {
				// Get-only icon style; the value is set through the one-argument constructor.
				[global::Android.Runtime.Register ("getIconStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")]
				get {
					// Key for the icon style getter.
					const string __id = "getIconStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
			try {
				// A virtual call returning the icon style reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Asserted non-null without any runtime check.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getMinimumHighlightHeight' and count(parameter)=0]"
			public unsafe int MinimumHighlightHeight {
				// Minimum height, as in Rectangular.
				[global::Android.Runtime.Register ("getMinimumHighlightHeight", "()I", "")]
				get {
					const string __id = "getMinimumHighlightHeight.()I";
			try {
				// Reads a jint.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightHeight", "(I)V", "")]
				set {
					// Key for the height setter.
					const string __id = "setMinimumHighlightHeight.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Passes the int unchanged.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getMinimumHighlightWidth' and count(parameter)=0]"
			public unsafe int MinimumHighlightWidth {
				// Minimum width, as in Rectangular.
				[global::Android.Runtime.Register ("getMinimumHighlightWidth", "()I", "")]
				get {
					const string __id = "getMinimumHighlightWidth.()I";
			try {
				// Reads a jint.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setMinimumHighlightWidth", "(I)V", "")]
				set {
					// Key for the width setter.
					const string __id = "setMinimumHighlightWidth.(I)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Passes the int unchanged.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getStatusIconSettings' and count(parameter)=0]"
			public unsafe global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings StatusIconSettings {
				// Status icon settings with nonvirtual accessors, matching CustomView.
				[global::Android.Runtime.Register ("getStatusIconSettings", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;", "")]
				get {
					// Key for the settings getter.
					const string __id = "getStatusIconSettings.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;";
			try {
				// A nonvirtual call returning the settings reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// May return null when Java has none, despite the non-nullable type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setStatusIconSettings", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V", "")]
				set {
					// Key for the settings setter.
					const string __id = "setStatusIconSettings.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings;)V";
			try {
				// One argument slot.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Only a real null reference becomes a zero handle, because the cast to object
				// bypasses any custom == operator.
				__w [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the settings wrapper alive.
				GC.KeepAlive (value);
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getStyleResponseCacheEnabled' and count(parameter)=0]"
			public unsafe bool StyleResponseCacheEnabled {
				// Boolean cache flag, as in DotWithIcons.
				[global::Android.Runtime.Register ("getStyleResponseCacheEnabled", "()Z", "")]
				get {
					const string __id = "getStyleResponseCacheEnabled.()Z";
			try {
				// Reads the jboolean as bool.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
				}
				[global::Android.Runtime.Register ("setStyleResponseCacheEnabled", "(Z)V", "")]
				set {
					// Key for the flag setter.
					const string __id = "setStyleResponseCacheEnabled.(Z)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// Packs the bool as a jboolean.
				__w [0] = new JniArgumentValue (value);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
			}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_highlightStyleImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
			{
				// RectangularWithIcons' implementation of the interface method.
				const string __id = "_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			try {
				// A virtual call returning the common native style.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving mark performs no check.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='_impl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons _impl ()
			{
				// Returns the native object specific to this variant.
				const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Typed as the RectangularWithIcons native class.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Brush getter for one state.
				const string __id = "getBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The state handle, or zero when null.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call returning the Brush reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Wraps the Brush, or returns null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='getSelectedBrushForState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("getSelectedBrushForState", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetSelectedBrushForState (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Calls Java getSelectedBrushForState.
				const string __id = "getSelectedBrushForState.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// A single state argument.
				__w [0] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual call.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Returns the BrushProxy peer.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the state through the call.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Brush then state, per the signature.
				const string __id = "setBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// Slot 0 is the brush.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// Slot 1 is the state.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Keeps the brush alive.
				GC.KeepAlive (brush);
				// Keeps the state alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setIconForState' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Bitmap overload of setIconForState.
				const string __id = "setIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The Bitmap handle, or zero for null.
				__w [0] = new JniArgumentValue (((object) icon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				// The state handle, or zero for null.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual call, like the other icon setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the Bitmap wrapper alive.
				GC.KeepAlive (icon);
				// Keeps the state wrapper alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setIconForState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// The int resource overload, chosen by the leading "I" in its signature.
				const string __id = "setIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The resource id is sent as an unchecked jint.
				__w [0] = new JniArgumentValue (iconResource);
				// The state goes in the second slot.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Only the state holds a Java reference needing KeepAlive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setSelectedBrushForState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedBrushForState", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedBrushForState (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Selected-brush setter, brush first and state second.
				const string __id = "setSelectedBrushForState.(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The brush handle.
				__w [0] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				// The state handle.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A virtual void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
			} finally {
				// Keeps the brush alive.
				GC.KeepAlive (brush);
				// Keeps the state alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setSelectedIconForState' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedIconForState", "(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (global::Android.Graphics.Bitmap icon, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Bitmap overload of setSelectedIconForState.
				const string __id = "setSelectedIconForState.(Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The icon handle, with null sent as Java null.
				__w [0] = new JniArgumentValue (((object) icon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				// The state handle in second position.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Keeps the Bitmap wrapper alive.
				GC.KeepAlive (icon);
				// Keeps the state wrapper alive.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='setSelectedIconForState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.capture.BarcodePickState']]"
			[global::Android.Runtime.Register ("setSelectedIconForState", "(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "")]
			public unsafe void SetSelectedIconForState (int iconResource, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy state)
			{
				// Int-resource overload of setSelectedIconForState.
				const string __id = "setSelectedIconForState.(ILcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The resource id is passed unchanged as a jint.
				__w [0] = new JniArgumentValue (iconResource);
				// The state handle goes in slot 1.
				__w [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
			} finally {
				// Only the state needs to stay reachable.
				GC.KeepAlive (state);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickViewHighlightStyle.RectangularWithIcons']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
			public unsafe string ToJson ()
			{
				// Key for RectangularWithIcons' toJson.
				const string __id = "toJson.()Ljava/lang/String;";
			try {
				// A virtual call returning a Java string reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the string into .NET and deletes the local reference. The null-forgiving
				// mark adds no check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}

		}

	}
}

#pragma warning restore 1591
