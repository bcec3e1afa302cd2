/*
 * Wraps a Java info-annotation object through JNI so that managed code can read and change it with
 * managed types. The typed properties (Anchor, Width, AnnotationTrigger, BackgroundColor) convert
 * values and forward them to the matching *Proxy properties, and each of those calls the Java
 * getter or setter through _members. Body, Header, Footer and Listener also keep a managed copy in
 * a field, so their getters return that copy and never read back from Java. CreateProxy builds the
 * Java object from the application context and the barcode's native proxy. The Listener setter
 * reads Owner when it is assigned, so the owner has to be set through IOwnedBy first.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

/// <summary>
/// Binds this managed class to the existing Java class of that name; DoNotGenerateAcw=true stops
/// the build from generating an Android callable wrapper for it, because the Java type already
/// exists.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation", DoNotGenerateAcw=true)]
internal sealed class BarcodeArInfoAnnotationProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals.IBarcodeArInfoAnnotation, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation>, global::Java.Interop.IJavaPeerable, IBarcodeArAnnotationProxy
{
	/// <summary>
	/// Shared JNI lookup table for the Java class; every Invoke* call below resolves its Java
	/// method by the "name.signature" string through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation", typeof (BarcodeArInfoAnnotationProxy));

    /// <summary>
    /// Raw JNI handle of the Java class reference held by _members.
    /// </summary>
    internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	/// <summary>
	/// Holds the managed annotation that wraps this proxy; Owner and SetOwner both delegate to it.
	/// </summary>
	readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation> ownershipHandler = new ();

    public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation Owner => ownershipHandler.Owner;

    /// <summary>
    /// Explicit interface implementation, so callers must cast to IOwnedBy to set the owner; a null
    /// owner is passed straight through to the handler.
    /// </summary>
    void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation>.SetOwner(global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation? owner) => ownershipHandler.SetOwner(owner);

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Uses Application.Context, not an activity. The direct cast of barcode.Implementation throws
    /// InvalidCastException if the barcode is not backed by a BarcodeProxy.
    /// </summary>
    public static global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy CreateProxy(global::Evsanix.DataCapture.Barcode.Data.Barcode barcode) {
        return new global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy(global::Android.App.Application.Context, (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy)barcode.Implementation);
    }

    /// <summary>
    /// Each read calls getBarcode over JNI. If that Java barcode already has a managed owner, the
    /// owner is returned and identity is kept; otherwise every read wraps it in a fresh Barcode, so
    /// two reads can give different instances.
    /// </summary>
    public global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode => BarcodeProxy.HasOwner ? BarcodeProxy.Owner : new global::Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);

    /// <summary>
    /// Packs the colour as a signed ARGB int for Java and unpacks it the same way; for example,
    /// opaque red 0xFFFF0000 travels as -65536 and comes back as the same Color.
    /// </summary>
    public global::Android.Graphics.Color BackgroundColor {
        get => new(BackgroundColorProxy);
        set => BackgroundColorProxy = value.ToArgb();
    }
		
	/// <summary>
	/// Each get or set makes one JNI call, and FromNative/ToNative convert between the managed
	/// anchor value and its Java proxy.
	/// </summary>
	public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationAnchor Anchor {
        get => AnchorProxy.FromNative();
        set => AnchorProxy = value.ToNative();
    }

	/// <summary>
	/// Works like Anchor, but the underlying proxy calls Java virtually rather than nonvirtually.
	/// </summary>
	public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArAnnotationTrigger AnnotationTrigger {
		get => AnnotationTriggerProxy.FromNative();
		set => AnnotationTriggerProxy = value.ToNative();
	}

	public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationWidthPreset Width {
        get => WidthProxy.FromNative();
        set => WidthProxy = value.ToNative();
    }

    /// <summary>
    /// Managed cache of the body components. It starts empty and changes only through the Body
    /// setter, so it does not reflect a body the Java object got elsewhere.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationBodyComponent> body = new(new global::System.Collections.Generic.List<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationBodyComponent>());
    public global::System.Collections.Generic.IReadOnlyCollection<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationBodyComponent> Body {
        get => body;
        set {
            // Java is updated first. Each component's Implementation is cast directly, so a
            // component with another implementation type throws before either side changes, and a
            // null collection throws in Select. The array is copied into a new Java list by
            // BodyProxy.
            BodyProxy = value
                .Select((b) => (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy)b.Implementation)
                .ToArray();
            // Runs only after the Java call returns, so a failure leaves the old cache in place.
            // ToList copies the caller's collection, so later changes to it do not show through
            // the read-only wrapper.
            body = new(value.ToList());
        }
    }

    /// <summary>
    /// Managed copy returned by Header's getter; the Java header is not read back.
    /// </summary>
    private global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationHeader? header;
    public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationHeader Header {
		get => header;
        set {
            // The null-conditional access makes a null header clear the Java header (null JNI
            // reference) instead of throwing.
            HeaderProxy = value?.Implementation as global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationHeaderProxy;
            header = value;
        }
    }

	/// <summary>
	/// Managed copy returned by Footer's getter, set alongside the Java footer in the same way as
	/// header.
	/// </summary>
	private global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationFooter? footer;
    public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationFooter Footer {
		get => footer;
        set {
            FooterProxy = value?.Implementation as global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationFooterProxy;
            footer = value;
        }
    }

    /// <summary>
    /// The listener as the caller supplied it; Java holds a redirector around it, not the listener
    /// itself.
    /// </summary>
    private global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.IBarcodeArInfoAnnotationListener? listener;
    public global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.IBarcodeArInfoAnnotationListener? Listener {
        get => listener;
        set {
            // Every non-null assignment creates a new redirector that captures the listener and
            // the Owner value at this moment; assigning null clears the Java listener.
            ListenerProxy = value is not null ? new global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationListenerRedirector(value, Owner) : null;
            listener = value;
        }
    }

    
	/// <summary>
	/// Indexes the cached body, whose order matches the Java list built by the Body setter; an
	/// index outside 0..Count-1 throws ArgumentOutOfRangeException.
	/// </summary>
	global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationBodyComponent global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals.IBarcodeArInfoAnnotation.GetBodyComponent(int componentIndex) {
        return body[componentIndex];
    }

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
	/// whether it takes over the given JNI reference.
	/// </summary>
	internal BarcodeArInfoAnnotationProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java instance. The base is given a zero handle, and the early return skips
	/// creation if a handle has already been set by the time this body runs.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
	public unsafe BarcodeArInfoAnnotationProxy (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Two JNI arguments on the stack; a null context or barcode is sent as a null
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// StartCreateInstance allocates the Java object, SetHandle takes ownership of the
			// returned local reference, and FinishCreateInstance then runs the Java constructor
			// against this handle; this order ties the managed peer to the Java object before the
			// constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", this, __args);
		} finally {
			// Only raw handles were passed, so KeepAlive stops the GC from collecting the argument
			// wrappers before the JNI call has finished.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (barcode);
		}
	}

	/// <summary>
	/// Nonvirtual JNI getter/setter for the Java anchor object; GetObject with TransferLocalRef
	/// takes over the returned local reference, and null is sent as a null reference on set.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy? AnchorProxy {
		[global::Android.Runtime.Register ("getAnchor", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;", "")]
		get {
			const string __id = "getAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setAnchor", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;)V", "")]
		set {
			const string __id = "setAnchor.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;)V";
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
	/// Unlike the other properties here, these calls use InvokeAbstract*, which dispatches through
	/// the Java object's runtime class instead of calling this class's method directly.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy AnnotationTriggerProxy {
		[global::Android.Runtime.Register ("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
		get {
			const string __id = "getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", "")]
		set {
			const string __id = "setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Plain int over JNI; no object handle is involved, so no KeepAlive is needed.
	/// </summary>
	public unsafe int BackgroundColorProxy {
		[global::Android.Runtime.Register ("getBackgroundColor", "()I", "")]
		get {
			const string __id = "getBackgroundColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Read-only; each access fetches and wraps the Java barcode again.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy BarcodeProxy {
		[global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
		get {
			const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The getter wraps the returned Java list, and the ! asserts it is non-null.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy> BodyProxy {
		[global::Android.Runtime.Register ("getBody", "()Ljava/util/List;", "")]
		get {
			const string __id = "getBody.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setBody", "(Ljava/util/List;)V", "")]
		set {
			const string __id = "setBody.(Ljava/util/List;)V";
			// Builds a new Java list holding the component handles; its local reference is deleted
			// in finally so that repeated sets do not pile up local references, even if the call
			// throws.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Exists only on the Java side; no managed copy is kept, so every read is a JNI call.
	/// </summary>
	public unsafe bool EntireAnnotationTappable {
		[global::Android.Runtime.Register ("isEntireAnnotationTappable", "()Z", "")]
		get {
			const string __id = "isEntireAnnotationTappable.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setEntireAnnotationTappable", "(Z)V", "")]
		set {
			const string __id = "setEntireAnnotationTappable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The value is already a Java object type, so its Handle is used without a cast; null clears
	/// the Java footer.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationFooterProxy FooterProxy {
		[global::Android.Runtime.Register ("getFooter", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter;", "")]
		get {
			const string __id = "getFooter.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationFooterProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setFooter", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter;)V", "")]
		set {
			const string __id = "setFooter.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Boolean stored only in Java, passed and returned directly over JNI.
	/// </summary>
	public unsafe bool HasTip {
		[global::Android.Runtime.Register ("getHasTip", "()Z", "")]
		get {
			const string __id = "getHasTip.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setHasTip", "(Z)V", "")]
		set {
			const string __id = "setHasTip.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same pattern as FooterProxy; the Header setter is the only caller here that also keeps a
	/// managed copy.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationHeaderProxy HeaderProxy {
		[global::Android.Runtime.Register ("getHeader", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationHeader;", "")]
		get {
			const string __id = "getHeader.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationHeader;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationHeaderProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setHeader", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationHeader;)V", "")]
		set {
			const string __id = "setHeader.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationHeader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// The getter returns the Java-side listener, which after the Listener setter is the redirector
	/// and not the managed listener.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy? ListenerProxy {
		[global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;", "")]
		get {
			const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;)V", "")]
		set {
			const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast through object to Java.Lang.Object to get its
				// handle, so an implementation that is not a Java object throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Nonvirtual getter/setter for the width preset proxy; Width converts it to and from the
	/// managed preset.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy WidthProxy {
		[global::Android.Runtime.Register ("getWidth", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;", "")]
		get {
			const string __id = "getWidth.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setWidth", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;)V", "")]
		set {
			const string __id = "setWidth.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;)V";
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
	/// Dispatches virtually to the Java implementation and wraps the returned view; the ! asserts
	/// that Java never returns null.
	/// </summary>
	[global::Android.Runtime.Register ("createView", "()Landroid/view/View;", "")]
	public unsafe global::Android.Views.View CreateView ()
	{
		const string __id = "createView.()Landroid/view/View;";
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Sends the barcode and highlight quadrilaterals and the view to Java in one call; any null
	/// argument becomes a null JNI reference, and KeepAlive holds all three until the call returns.
	/// </summary>
	[global::Android.Runtime.Register ("update", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", "")]
	public unsafe
				void
				Update (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy barcodeLocation, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy highlightViewLocation, global::Android.Views.View view)
	{
		const string __id = "update.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((barcodeLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeLocation).Handle);
			__args [1] = new JniArgumentValue ((highlightViewLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) highlightViewLocation).Handle);
			__args [2] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (barcodeLocation);
			global::System.GC.KeepAlive (highlightViewLocation);
			global::System.GC.KeepAlive (view);
		}
	}

}
