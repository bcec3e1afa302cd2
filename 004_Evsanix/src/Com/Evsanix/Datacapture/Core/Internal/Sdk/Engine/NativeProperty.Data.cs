/*
 * Wraps four Java value-holder classes (boolean, float, int and string) so .NET code can create
 * them and read their values through JNI. None of these wrappers keeps managed state beyond the
 * Java handle. Each constructor creates the Java object and stores its handle, and each getter
 * calls the matching Java getter on that handle every time it is read. All lookups go through a
 * per-class static member table keyed by the Java class name, and methods are found by
 * "name.signature" ids. Only getters are exposed here, so values are fixed once the constructor
 * has passed them to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine
{
	/// <summary>
	/// Maps this managed type to the Java class of the same path. DoNotGenerateAcw tells the
	/// Android build not to emit a Java wrapper class for it, because it binds to an existing Java
	/// class.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool", DoNotGenerateAcw=true)]
	public sealed class NativePropertyDataBool : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle resolved through the shared member table. It is the same handle
		/// that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the static member table to the Java.Lang.Object base, so base-class calls resolve
		/// against this Java class. It is hidden from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and which
		/// managed type this binding covers.
		/// </summary>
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
		/// Wrapping constructor, used when a Java reference already exists, for example when
		/// NativeProperty.DataBool wraps a returned handle. The transfer value decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal NativePropertyDataBool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "(Z)V" means one boolean parameter and a void return. The string must match the Java
		/// constructor exactly or the lookup fails.
		/// </summary>
		[Register (".ctor", "(Z)V", "")]
		public unsafe NativePropertyDataBool (bool defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero handle means a Java object is
			// already attached to this peer. Creating a second Java object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The stack buffer holds the marshalled arguments in the order the signature lists
			// them, and it lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (defaultValue);
			// StartCreateInstance and FinishCreateInstance bracket the Java constructor call.
			// SetHandle sits between them and uses TransferLocalRef to take over the returned
			// local reference, so the handle stays valid after this JNI frame ends.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Shared member table for the Java class name. The constructor and every getter resolve
		/// through it, so this name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool", typeof (NativePropertyDataBool));

		/// <summary>
		/// No value is cached. Each read crosses JNI and calls getDefaultValue, whose id pairs the
		/// Java method name with its signature "()Z".
		/// </summary>
		public unsafe bool DefaultValue {
			[Register ("getDefaultValue", "()Z", "")]
			get {
				const string __id = "getDefaultValue.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}

	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat", DoNotGenerateAcw=true)]
	public sealed class NativePropertyDataFloat : global::Java.Lang.Object {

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

		internal NativePropertyDataFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "(FFF)V" takes three floats by position: default, min, max. Swapping the arguments here
		/// swaps them on the Java side.
		/// </summary>
		[Register (".ctor", "(FFF)V", "")]
		public unsafe NativePropertyDataFloat (float defaultValue, float minValue, float maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Example: new NativePropertyDataFloat(0.5f, 0f, 1f) fills slots 0, 1 and 2 with 0.5,
			// 0 and 1 and passes them unchanged. Nothing on this side checks that min ≤ default ≤
			// max.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (defaultValue);
			__args [1] = new JniArgumentValue (minValue);
			__args [2] = new JniArgumentValue (maxValue);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFF)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFF)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat", typeof (NativePropertyDataFloat));

		public unsafe float DefaultValue {
			[Register ("getDefaultValue", "()F", "")]
			get {
				const string __id = "getDefaultValue.()F";
				// Single is the .NET name for a Java float, which matches the "()F" return type.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// MaxValue and MinValue read back whatever the Java object holds, with no range check
		/// here.
		/// </summary>
		public unsafe float MaxValue {
			[Register ("getMaxValue", "()F", "")]
			get {
				const string __id = "getMaxValue.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float MinValue {
			[Register ("getMinValue", "()F", "")]
			get {
				const string __id = "getMinValue.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}
	}

	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt", DoNotGenerateAcw=true)]
	public sealed class NativePropertyDataInt : global::Java.Lang.Object {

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

		internal NativePropertyDataInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "(IIII)V" takes four ints by position: default, min, max and step.
		/// </summary>
		[Register (".ctor", "(IIII)V", "")]
		public unsafe NativePropertyDataInt (int defaultValue, int minValue, int maxValue, int step) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Example: new NativePropertyDataInt(5, 0, 10, 1) fills slots 0 to 3 with 5, 0, 10 and
			// 1. No relation between them, such as step > 0, is checked on this side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (defaultValue);
			__args [1] = new JniArgumentValue (minValue);
			__args [2] = new JniArgumentValue (maxValue);
			__args [3] = new JniArgumentValue (step);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt", typeof (NativePropertyDataInt));

		public unsafe int DefaultValue {
			[Register ("getDefaultValue", "()I", "")]
			get {
				const string __id = "getDefaultValue.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int MaxValue {
			[Register ("getMaxValue", "()I", "")]
			get {
				const string __id = "getMaxValue.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int MinValue {
			[Register ("getMinValue", "()I", "")]
			get {
				const string __id = "getMinValue.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns the int stored for step through getStep, read fresh on every access.
		/// </summary>
		public unsafe int Step {
			[Register ("getStep", "()I", "")]
			get {
				const string __id = "getStep.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	}

	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString", DoNotGenerateAcw=true)]
	public sealed class NativePropertyDataString : global::Java.Lang.Object {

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

		internal NativePropertyDataString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java constructor's second parameter is an ArrayList rather than a List, so the
		/// managed list is marshalled to a java.util.ArrayList handle.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe NativePropertyDataString (string? defaultValue, global::System.Collections.Generic.IList<string>? supportedValues) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become JNI local references before the try block. The finally block
			// deletes them whether or not construction throws, so repeated construction does not
			// pile up entries in the local reference table.
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			IntPtr native_supportedValues = JavaList<string>.ToLocalJniHandle (supportedValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_defaultValue);
				__args [1] = new JniArgumentValue (native_supportedValues);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/ArrayList;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				JNIEnv.DeleteLocalRef (native_supportedValues);
				// Keeps supportedValues reachable until the Java constructor has returned, so it
				// cannot be collected while its marshalled handle is in use.
				GC.KeepAlive (supportedValues);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString", typeof (NativePropertyDataString));

		public unsafe string DefaultValue {
			[Register ("getDefaultValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string and releases the local reference. The `!`
				// only silences nullable analysis and performs no check at run time.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::System.Collections.Generic.IList<string>? SupportedValues {
			[Register ("getSupportedValues", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getSupportedValues.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned ArrayList handle as an IList<string> and takes
				// over the local reference. The result is declared nullable.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
