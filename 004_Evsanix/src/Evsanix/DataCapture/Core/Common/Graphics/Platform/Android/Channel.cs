/*
 * Exposes the Java enum of image channels to .NET: every constant getter, ValueOf and Values goes
 * through JNI to the Java class and wraps the result in a managed Channel. All member access is
 * routed through the single static _members table. That table is bound to the Java class by its
 * JNI name, so every call depends on that class being loadable at runtime. Nothing is cached on
 * the managed side; each read asks the Java runtime again.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='Channel']"
namespace Evsanix.DataCapture.Core.Common.Graphics.Platform.Android
{
	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is produced for this type; it only wraps
	/// instances of the existing Java enum.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/common/graphic/Channel", DoNotGenerateAcw = true)]
	public sealed class Channel : global::Java.Lang.Enum {
		[Register ("A")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? A {
			// Each read fetches the static field over JNI, and GetObject takes over the returned
			// local reference, so repeated reads leave no local references behind.
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("B")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? B {
			// The text before the dot in the field key must match the Java constant's name and the
			// text after it its JNI type, or the field lookup fails.
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("G")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? G {
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("G.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("R")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? R {
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("R.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Like A, this getter re-reads the Java static field on every access instead of holding a
		/// managed copy.
		/// </summary>
		[Register ("U")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? U {
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("U.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("V")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? V {
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("V.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("Y")]
		public static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? Y {
			get => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (_members.StaticFields.GetObjectValue ("Y.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the shared peer table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once per type on first use and shared by every static and instance member of
		/// Channel; the JNI class name here must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/Channel", typeof (Channel));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets base Java.Lang.Object code resolve members against
			// the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, exposed in the form the base class expects.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs the managed type with the Java class from the same peer table, keeping both
			// overrides consistent.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; transfer tells the wrapper whether it takes
		/// ownership of javaReference.
		/// </summary>
		internal Channel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Java static method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='Channel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/graphic/Channel;", "")]
		public unsafe static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? ValueOf (string? name)
		{
			// A local JNI string is created from the managed name; it has to be released by hand,
			// which the finally block does.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/graphic/Channel;";
				// The one argument lives on the stack for the duration of the call, so no heap
				// allocation is made for it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws for a name with no matching constant, so an unknown name
				// such as "Q" surfaces as a Java exception here instead of a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Java static method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='Channel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/common/graphic/Channel;", "")]
		public unsafe static global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel[]? Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/common/graphic/Channel;";
			// The null argument pointer fits the zero-parameter signature of values.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed Channel array and takes over
			// the local reference to it.
			return (global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel));
		}
	}
}
