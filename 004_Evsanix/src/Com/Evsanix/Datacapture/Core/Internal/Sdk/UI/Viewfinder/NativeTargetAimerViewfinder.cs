/*
 * Lets .NET code obtain a target-aimer viewfinder from Java, and lets a .NET subclass act as one
 * for Java. Create calls the Java static factory and wraps the result. The only abstract member,
 * AsViewfinder, is reached from Java through n_AsViewfinder, which the runtime binds via the
 * handler name in its Register attribute. Constructing a .NET subclass creates its Java
 * counterpart and stores that object's handle on the peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeTargetAimerViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder", DoNotGenerateAcw = true)]
	public abstract partial class NativeTargetAimerViewfinder : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java type, served from _members so the class is not looked up
		/// again on each use.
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
		/// The base Java.Lang.Object compares against this class and ThresholdType to tell a direct
		/// peer of this type from a .NET subclass.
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
		/// Runtime path for wrapping a Java object that already exists; transfer says whether this
		/// peer takes over the reference.
		/// </summary>
		protected NativeTargetAimerViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the Java class to this .NET type and caches method IDs for the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder", typeof (NativeTargetAimerViewfinder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeTargetAimerViewfinder']/constructor[@name='NativeTargetAimerViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeTargetAimerViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and the runtime is building its .NET peer, the
			// handle is already set, and creating another Java object would split the pair.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Makes the Java object for the runtime type, which for a .NET subclass is its
			// registered Java class. The local reference is then adopted as this peer's handle,
			// and only after that does FinishCreateInstance run the no-argument Java constructor
			// on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for n_AsViewfinder, created the first time GetAsViewfinderHandler is asked for
		/// it and reused afterwards.
		/// </summary>
		static Delegate? cb_asViewfinder;

		/// <summary>
		/// Named in the Register attribute on AsViewfinder; the runtime calls it while registering
		/// native methods for a .NET subclass, so that Java's asViewfinder calls land in
		/// n_AsViewfinder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder is null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Called from Java: looks up the .NET peer for native__this without taking over the
		/// reference, and runs the subclass's AsViewfinder override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "It is expected that the JNI registration method is only used on Java instances which should never be trimmed themselves.")]
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeTargetAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference for the Java object behind the
			// returned .NET value, which becomes the result of the Java call.
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeTargetAimerViewfinder']/method[@name='create' and count(parameter)=0]"
		[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeTargetAimerViewfinder? Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder;";
			// Static call with no arguments, so null is passed in place of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetObject takes over the returned local reference and either reuses an existing peer
			// or wraps the Java object; a Java null yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeTargetAimerViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A .NET subclass must override this, and Java reaches the override through
		/// GetAsViewfinderHandler and n_AsViewfinder.
		/// </summary>
		[global::Android.Runtime.Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ();
	}
}
