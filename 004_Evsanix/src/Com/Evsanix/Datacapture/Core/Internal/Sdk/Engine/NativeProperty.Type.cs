/*
 * Exposes the Java enum NativePropertyType to .NET as a class whose constants are read from Java
 * static fields on demand. Each constant property reads its field through the shared member table
 * and wraps the returned handle. ValueOf and Values call the Java enum's own static methods.
 * Nothing is cached here, so every access is a JNI round trip.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine
{
	/// <summary>
	/// Binds to the Java enum through Java.Lang.Enum. There is no public constructor, so instances
	/// come only from the static members below.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType", DoNotGenerateAcw=true)]
	public sealed class NativePropertyType : global::Java.Lang.Enum {

		/// <summary>
		/// The registered name is the Java field name. The id below appends the field's JNI type so
		/// the lookup finds a static field of this enum type.
		/// </summary>
		[Register ("BOOL")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType Bool {
			get {
				const string __id = "BOOL.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				// GetObjectValue reads the static field as a local reference, and GetObject wraps
				// it and takes over that reference. The `!` adds no run-time null check.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("FLOAT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType Float {
			get {
				const string __id = "FLOAT.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The Java spelling FOCUS_STRATEGY, not the property name, is what ValueOf expects.
		/// </summary>
		[Register ("FOCUS_STRATEGY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType FocusStrategy {
			get {
				const string __id = "FOCUS_STRATEGY.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("INT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType Int {
			get {
				const string __id = "INT.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("REGION_STRATEGY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType RegionStrategy {
			get {
				const string __id = "REGION_STRATEGY.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("STRING")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType String {
			get {
				const string __id = "STRING.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ValueOf never falls back to this constant for unmatched names; an unknown name fails
		/// instead.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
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
		/// Wrapping constructor, used by GetObject whenever a field read or method call returns a
		/// constant of this enum.
		/// </summary>
		internal NativePropertyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType? ValueOf (string? name)
		{
			// The name becomes a local reference that the finally block deletes even if valueOf
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;", __args);
				// Java's enum valueOf matches the exact constant name. ValueOf("FOCUS_STRATEGY")
				// returns the same Java constant as FocusStrategy, while "FocusStrategy" makes the
				// Java side throw IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls Java's values(), which returns a new array of the constants in Java declaration
		/// order. That order need not follow the alphabetical order of the properties above.
		/// </summary>
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType? [] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed array of wrappers of the given element
			// type and releases the local reference. The cast must name that same element type.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType));
		}

		/// <summary>
		/// Member table for the enum's Java class. Both the static field reads and the static
		/// method calls resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType", typeof (NativePropertyType));
	}
}
