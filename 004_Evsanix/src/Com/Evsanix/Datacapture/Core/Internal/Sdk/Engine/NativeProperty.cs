/*
 * Wraps a Java object describing one native property: three strings, a NativePropertyType, and
 * four optional typed data holders from the sibling wrappers. The constructor marshals every
 * argument into one Java constructor call. Every getter then reads straight from the Java object,
 * so the managed side holds only the handle. This class neither checks nor enforces which data
 * holder goes with which type; that pairing is left to the caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine
{
	/// <summary>
	/// Maps this managed type to the existing Java class, and the Android build emits no Java
	/// wrapper class for it.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/engine/NativeProperty", DoNotGenerateAcw=true)]
	public sealed class NativeProperty : Java.Lang.Object {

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
		/// Wrapping constructor, used by GetObject when a Java call returns a NativeProperty
		/// handle. The transfer value decides ownership of that handle.
		/// </summary>
		internal NativeProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The signature lists the parameters in the same order as argument slots 0 to 7 below.
		/// Changing either one without the other makes Java receive values in the wrong positions.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat;)V", "")]
		public unsafe NativeProperty (string? name, string? description, string? clients, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType? type, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataInt? dataInt, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataString? dataString, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataBool? dataBool, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataFloat? dataFloat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become local references before the try block. The finally block
			// releases them even if construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_clients = JNIEnv.NewString (clients);
			try {
				// Slot order: 0 name, 1 description, 2 clients, 3 type, 4 int data, 5 string data,
				// 6 bool data, 7 float data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue (native_clients);
				// A null wrapper is sent as IntPtr.Zero, which JNI passes as Java null; otherwise
				// the wrapper's own handle is passed. For example, new NativeProperty("n", "d",
				// "c", NativePropertyType.Int, intData, null, null, null) sends zero in slots 5, 6
				// and 7.
				__args [3] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [4] = new JniArgumentValue ((dataInt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataInt).Handle);
				__args [5] = new JniArgumentValue ((dataString == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataString).Handle);
				__args [6] = new JniArgumentValue ((dataBool == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataBool).Handle);
				__args [7] = new JniArgumentValue ((dataFloat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataFloat).Handle);
				// SetHandle takes over the new object's local reference between the start and
				// finish steps, so the managed peer is bound before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool;Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat;)V", this, __args);
			} finally {
				// Only the three string references are deleted here. The object arguments' handles
				// belong to their wrappers and must not be released.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_clients);

				// Keeps all five wrapper arguments reachable until the Java constructor has
				// returned, so none can be finalized and lose its handle while Java still reads
				// it.
				GC.KeepAlive (type);
				GC.KeepAlive (dataInt);
				GC.KeepAlive (dataString);
				GC.KeepAlive (dataBool);
				GC.KeepAlive (dataFloat);
			}
		}

		/// <summary>
		/// Member table for the Java class. The constructor and all eight getters look up their
		/// methods through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/engine/NativeProperty", typeof (NativeProperty));

		/// <summary>
		/// Each read fetches the Java string anew and converts it. The `!` performs no run-time
		/// null check.
		/// </summary>
		public unsafe string Clients {
			[Register ("getClients", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClients.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared nullable, and the constructor accepts null for each data holder. The returned
		/// handle is wrapped by GetObject, which takes over the local reference.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataBool? DataBool {
			[Register ("getDataBool", "()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool;", "")]
			get {
				const string __id = "getDataBool.()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataBool;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataBool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataFloat? DataFloat {
			[Register ("getDataFloat", "()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat;", "")]
			get {
				const string __id = "getDataFloat.()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataFloat;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataFloat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataInt? DataInt {
			[Register ("getDataInt", "()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt;", "")]
			get {
				const string __id = "getDataInt.()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataInt;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataString? DataString {
			[Register ("getDataString", "()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString;", "")]
			get {
				const string __id = "getDataString.()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyDataString;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyDataString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Clients: converted on each read, with `!` adding no check.
		/// </summary>
		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the enum constant wrapper through GetObject. This property is nullable even
		/// though the Java enum constants themselves are not null.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType? Type {
			[Register ("getType", "()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;", "")]
			get {
				const string __id = "getType.()Lcom/evsanix/datacapture/core/internal/sdk/engine/NativePropertyType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativePropertyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
