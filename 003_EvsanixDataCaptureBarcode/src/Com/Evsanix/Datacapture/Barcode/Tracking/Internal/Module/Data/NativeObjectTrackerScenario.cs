/*
 * Binds a Java enum and exposes three of its constants as the static properties A, B and F, next
 * to the enum's valueOf and values methods. Each of these accessors goes through the enum's
 * peer-member table. Fields are fetched by name and type signature on every access, and the JNI
 * references they return become managed wrappers that take ownership of them. The constructor is
 * internal and only wraps an existing Java object, so managed code gets constants from Java
 * instead of making new ones.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", DoNotGenerateAcw=true)]
	internal sealed class NativeObjectTrackerScenario : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
		public static unsafe new global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario ValueOf (string? name)
		{
			// Java needs its own string object for the argument; this local reference is deleted
			// in the finally block, also when valueOf throws, as a Java enum's valueOf does for a
			// name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One JNI argument slot on the stack, holding the Java string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[] Values ()
		{
			// Java's values returns the constants in declaration order; GetArray turns that array
			// into a managed array of wrappers and takes over its local reference.
			JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", null);
			return (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario));
		}

		/// <summary>
		/// Peer-member table for the enum class; the static methods and fields resolve their ids
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", typeof (NativeObjectTrackerScenario));

		[global::Android.Runtime.Register ("A")]
		public static new Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? A {
			get {
				// Reads the static field A, with the enum type as its signature, again on each
				// access.
				const string __id = "A.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("B")]
		public static new Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? B {
			get {
				// Same lookup as A, for the field B.
				const string __id = "B.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("F")]
		public static new Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? F {
			get {
				// Same lookup as A, for the field F.
				const string __id = "F.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the base class_ref so that it returns this enum's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object; internal, so only binding code creates wrappers.
		/// </summary>
		internal NativeObjectTrackerScenario (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
