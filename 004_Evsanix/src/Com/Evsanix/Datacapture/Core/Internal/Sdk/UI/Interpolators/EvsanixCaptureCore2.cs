/*
 * Binds two Java classes for use from managed code. The first is an Android time interpolator
 * whose getInterpolation result is computed entirely by its Java object. The second is a hint
 * whose text is read from Java on each access. Each class keeps one static JniPeerMembers table,
 * built once per type, which every member uses to find the Java class and its methods by JNI name
 * and signature. Neither class holds managed state beyond its peer handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Interpolators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.interpolators']/class[@name='EaseInOutSineInterpolator']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/interpolators/EaseInOutSineInterpolator", DoNotGenerateAcw=true)]
	public sealed class EaseInOutSineInterpolator : global::Java.Lang.Object, global::Android.Animation.ITimeInterpolator, global::Android.Views.Animations.IInterpolator {

		/// <summary>
		/// Raw JNI class handle taken from the shared peer table, for code that needs the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
		/// these bindings declare; the runtime uses them to choose between virtual and nonvirtual
		/// Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/interpolators/EaseInOutSineInterpolator", typeof (EaseInOutSineInterpolator));
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal EaseInOutSineInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.interpolators']/class[@name='EaseInOutSineInterpolator']/constructor[@name='EaseInOutSineInterpolator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EaseInOutSineInterpolator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the managed peer is being built around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The order Start, SetHandle, Finish must stay as written, because
			// FinishCreateInstance works on this peer and needs its handle registered first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.interpolators']/class[@name='EaseInOutSineInterpolator']/method[@name='getInterpolation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getInterpolation", "(F)F", "")]
		public unsafe float GetInterpolation (float input)
		{
			const string __id = "getInterpolation.(F)F";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (input);
			// Passes input as a JNI float and returns the Java float result directly; values
			// outside 0 to 1 are passed through without any check on this side.
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
			return __rm;
		}
	}
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='GuidanceHint']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint", DoNotGenerateAcw=true)]
	public sealed class GuidanceHint : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint", typeof (GuidanceHint));
		internal GuidanceHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='GuidanceHint']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and frees the local
					// reference; a null Java result comes back as null even though the type is
					// non-nullable.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
	}
}
