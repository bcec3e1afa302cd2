/*
 * Exposes a Java animation object to .NET and lets a .NET subclass stand in for it on the Java
 * side. Calls from .NET into Java go through the static _members table, which resolves and caches
 * JNI method IDs by the name-and-signature strings passed to it. Calls from Java into a .NET
 * subclass arrive at the static n_ methods, which the runtime binds through the handler names
 * given in the Register attributes. When Java hands back an instance with no .NET subclass behind
 * it, the Invoker type at the end wraps it and forwards IsLooping and ToJson to Java. Create is
 * the static entry point that asks Java for a new instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderAnimation']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", DoNotGenerateAcw = true)]
	public abstract partial class NativeRectangularViewfinderAnimation : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java type, taken from _members so every caller shares one class
		/// reference instead of looking the class up again.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares against ThresholdClass and ThresholdType to tell a
		/// plain peer of this exact type from a .NET subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object; transfer states whether this
		/// peer takes over the reference it is given.
		/// </summary>
		protected NativeRectangularViewfinderAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed to the Java class name and this .NET type; every instance and static call below
		/// resolves its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", typeof (NativeRectangularViewfinderAnimation));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderAnimation']/constructor[@name='NativeRectangularViewfinderAnimation' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeRectangularViewfinderAnimation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when Java
			// created it and the runtime built this .NET peer to match, so a second Java object
			// must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts a Java object for the runtime type of this, which for a .NET subclass is its
			// own registered Java class. SetHandle then adopts the local reference as this peer's
			// handle, and FinishCreateInstance runs the no-argument Java constructor on it. The
			// order matters because the constructor call works on the handle that SetHandle
			// stored.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate bound to n_IsLooping, built on first request in GetIsLoopingHandler and
		/// returned again on later requests.
		/// </summary>
		static Delegate? cb_isLooping;
		public abstract bool IsLooping {
			[global::Android.Runtime.Register ("isLooping", "()Z", "GetIsLoopingHandler")]
			get;
		}

		/// <summary>
		/// Named in the Register attribute on IsLooping; the runtime calls it when it registers
		/// native methods for a .NET subclass, so that Java calls to isLooping reach n_IsLooping.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		static Delegate GetIsLoopingHandler ()
		{
			if (cb_isLooping is null)
				cb_isLooping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLooping);
			return cb_isLooping;
		}

		/// <summary>
		/// Entry point from Java: finds the .NET peer for native__this without taking over the
		/// reference, and returns that subclass's IsLooping as a JNI boolean.
		/// </summary>
		static bool n_IsLooping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeRectangularViewfinderAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLooping;
		}

		/// <summary>
		/// Cached delegate for n_ToJson, filled on first use in the same way as cb_isLooping.
		/// </summary>
		static Delegate? cb_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderAnimation']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract unsafe string? ToJson ();

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-side call path for toJson: the .NET string from the override is turned into a new
		/// Java string, and its local reference is what Java receives as the return value.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeRectangularViewfinderAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderAnimation']/method[@name='create' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
		[global::Android.Runtime.Register ("create", "(Z)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation? Create (bool p0)
		{
			// The static Java create method takes one boolean; this signature string must match
			// the Java declaration exactly, or the method lookup throws.
			const string __id = "create.(Z)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;";
			// The single argument lives in a stack-allocated one-slot array, so each call makes no
			// heap allocation for its arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to GetObject. GetObject either
			// reuses an existing .NET peer for that Java object or wraps it, which for this
			// abstract type means the Invoker below. A Java null yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", DoNotGenerateAcw = true)]
	internal partial class NativeRectangularViewfinderAnimationInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation {

		/// <summary>
		/// Forwards the abstract members to whatever concrete Java object it wraps. Its own
		/// _members table, keyed to the Invoker type, makes ThresholdType report the Invoker rather
		/// than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", typeof (NativeRectangularViewfinderAnimationInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; unlike the abstract class, it never creates a
		/// Java object.
		/// </summary>
		public NativeRectangularViewfinderAnimationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe bool IsLooping {
			[global::Android.Runtime.Register ("isLooping", "()Z", "GetIsLoopingHandler")]
			get {
				const string __id = "isLooping.()Z";
				// InvokeAbstractBooleanMethod dispatches virtually, so the concrete Java class's
				// isLooping runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java string's local reference is converted to a .NET string and then released; a
			// Java null comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
