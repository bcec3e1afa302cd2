/*
 * Makes two Java viewfinder types callable through JNI. RectangularViewfinderStyle mirrors a Java
 * enum: Rounded and Square read its static fields on each access, and ValueOf and Values call the
 * enum's static methods. TargetAimerViewfinder wraps a Java viewfinder object, which its public
 * constructor creates. It exposes two accessors that return the Java object's inner native
 * objects. Each class keeps one static JniPeerMembers through which every field and method is
 * resolved by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", DoNotGenerateAcw=true)]
	public sealed class RectangularViewfinderStyle : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/field[@name='ROUNDED']"
		[Register ("ROUNDED")]
		public static Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle Rounded {
			// Not cached: each get reads the ROUNDED static field through JNI. The returned local
			// reference is then handed to a managed peer with TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle> (_members.StaticFields.GetObjectValue ("ROUNDED.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/field[@name='SQUARE']"
		[Register ("SQUARE")]
		public static Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle Square {
			// Same as Rounded, but reads the SQUARE field on every access.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle> (_members.StaticFields.GetObjectValue ("SQUARE.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the getters above, but as a static field initializer it has run before
		/// they can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", typeof (RectangularViewfinderStyle));

		/// <summary>
		/// Handle of the enum's Java class, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor the runtime uses when GetObject or GetArray meets an enum constant.
		/// </summary>
		internal RectangularViewfinderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle ValueOf (string? value)
		{
			// Creates a Java string as a local reference, which the finally block deletes even
			// when the call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's valueOf throws for a name that matches no constant. That exception
				// reaches the caller here, after the string reference is released.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", __args);
				// The result's local reference is given to the managed peer through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle[] Values ()
		{
			// Calls the enum's static values method. It converts the returned Java array into a
			// managed array of RectangularViewfinderStyle, taking ownership of the array's local
			// reference.
			return (global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='TargetAimerViewfinder']"
	[Register ("com/evsanix/datacapture/core/ui/viewfinder/TargetAimerViewfinder", DoNotGenerateAcw = true)]
	public sealed class TargetAimerViewfinder : global::Java.Lang.Object, IViewfinderProxy {

		/// <summary>
		/// Resolves the Java methods used by the constructor and the two accessors below by their
		/// signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/TargetAimerViewfinder", typeof (TargetAimerViewfinder));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, instead of creating a new
		/// one.
		/// </summary>
		internal TargetAimerViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='TargetAimerViewfinder']/constructor[@name='TargetAimerViewfinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TargetAimerViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a handle is already attached, so one instance never
			// gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created with its no-argument constructor, and its local
				// reference is adopted as this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java method _impl with no arguments and wraps the returned
		/// NativeTargetAimerViewfinder, taking over its local reference.
		/// </summary>
		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeTargetAimerViewfinder _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeTargetAimerViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Follows the same steps as _impl, but calls _viewfinderImpl and wraps the result as a
		/// NativeViewfinder.
		/// </summary>
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
