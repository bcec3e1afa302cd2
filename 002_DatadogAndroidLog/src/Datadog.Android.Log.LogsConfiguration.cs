/*
 * Wraps the Java logs configuration class and its nested builder so managed code can create a
 * builder, set a custom endpoint and a log event mapper, build a configuration and copy it, with
 * each call forwarded over JNI. Each wrapper holds a handle to its Java peer, and the static
 * member table of each class resolves the Java type and its methods from "name.signature" keys.
 * Every method follows the same path: it turns its arguments into JNI values, invokes the Java
 * method nonvirtually, and wraps the returned local reference in a managed object. Any local
 * references it creates are released afterwards. Builder calls return the wrapper for whatever
 * builder Java hands back, which is what lets calls be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Datadog.Android.Log {
	[global::Android.Runtime.Register ("com/datadog/android/log/LogsConfiguration", DoNotGenerateAcw=true)]
	public sealed class LogsConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances of this class, so every call resolves methods against the same
		/// Java type. The key strings passed to the invoke calls must match the Java name and
		/// signature exactly, or the method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/datadog/android/log/LogsConfiguration", typeof (LogsConfiguration));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when wrapping an existing Java object, where transfer decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal LogsConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/datadog/android/event/EventMapper;)Lcom/datadog/android/log/LogsConfiguration;", "")]
		public unsafe global::Datadog.Android.Log.LogsConfiguration? Copy (string? customEndpointUrl, global::Datadog.Android.Event.IEventMapperBase? eventMapper)
		{
			// NewString creates a local Java string reference, which the finally block deletes
			// even if the Java call throws.
			IntPtr native_customEndpointUrl = global::Android.Runtime.JNIEnv.NewString (customEndpointUrl);
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_customEndpointUrl);
			// A null mapper is passed to Java as a null reference. Any other mapper must be a
			// Java.Lang.Object, or the cast throws InvalidCastException before Java is called.
			__args [1] = new JniArgumentValue ((eventMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventMapper).Handle);
			global::Datadog.Android.Log.LogsConfiguration __ret;
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Lcom/datadog/android/event/EventMapper;)Lcom/datadog/android/log/LogsConfiguration;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// neither leaked nor released twice.
				__ret = global::Java.Lang.Object.GetObject<global::Datadog.Android.Log.LogsConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customEndpointUrl);
				// Keeps the managed mapper, and with it its Java peer, reachable until the raw
				// handle passed in the arguments has been used.
				global::System.GC.KeepAlive (eventMapper);
			}
		}

		[global::Android.Runtime.Register ("com/datadog/android/log/LogsConfiguration$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/datadog/android/log/LogsConfiguration$Builder", typeof (Builder));

			/// <summary>
			/// Typed public entry point that accepts only LogEvent mappers and forwards them to the
			/// untyped binding of Java setEventMapper.
			/// </summary>
			public global::Datadog.Android.Log.LogsConfiguration.Builder SetEventMapper (global::Datadog.Android.Event.IEventMapper<global::Datadog.Android.Log.Model.LogEvent> eventMapper)
			{
				return SetLogEventMapperInternal (eventMapper);
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set at this point, a Java instance exists and creating
				// another would orphan it, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The Java object is allocated first, and the wrapper takes ownership of its
					// handle before FinishCreateInstance runs the no-argument constructor on it.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("build", "()Lcom/datadog/android/log/LogsConfiguration;", "")]
			public unsafe global::Datadog.Android.Log.LogsConfiguration? Build ()
			{
				const string __id = "build.()Lcom/datadog/android/log/LogsConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the configuration returned by Java, taking over its local reference
					// the same way Copy does.
					return global::Java.Lang.Object.GetObject<global::Datadog.Android.Log.LogsConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setEventMapper", "(Lcom/datadog/android/event/EventMapper;)Lcom/datadog/android/log/LogsConfiguration$Builder;", "")]
			internal unsafe global::Datadog.Android.Log.LogsConfiguration.Builder SetLogEventMapperInternal (global::Datadog.Android.Event.IEventMapperBase eventMapper)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null mappers go across as a null reference. Any other mapper is cast to a Java
				// object, and the finally block keeps it alive for the duration of the call.
				__args [0] = new JniArgumentValue ((eventMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventMapper).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setEventMapper.(Lcom/datadog/android/event/EventMapper;)Lcom/datadog/android/log/LogsConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Datadog.Android.Log.LogsConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (eventMapper);
				}
			}

			[global::Android.Runtime.Register ("useCustomEndpoint", "(Ljava/lang/String;)Lcom/datadog/android/log/LogsConfiguration$Builder;", "")]
			public unsafe global::Datadog.Android.Log.LogsConfiguration.Builder UseCustomEndpoint (string? endpoint)
			{
				// The endpoint string's local reference is freed in the finally block once Java
				// has returned, whether or not the call succeeded.
				IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_endpoint);
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("useCustomEndpoint.(Ljava/lang/String;)Lcom/datadog/android/log/LogsConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Datadog.Android.Log.LogsConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
				}
			}

		}
	}
}
