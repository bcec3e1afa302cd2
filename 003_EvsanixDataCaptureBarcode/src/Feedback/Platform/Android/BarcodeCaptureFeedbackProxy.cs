/*
 * Managed proxy for the Java BarcodeCaptureFeedback class, acting as the IBarcodeCaptureFeedback
 * implementation behind the public wrapper. Every Java call goes through the static _members
 * table, which is bound to that Java class name. Success keeps a cached managed Feedback built
 * over SuccessProxy, which reads and writes the Java getSuccess and setSuccess methods. Objects
 * come into existence through the parameterless constructor, DefaultFeedbackProxy or FromJson, and
 * can be turned back into JSON with ToJson.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Barcode.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Feedback.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCaptureFeedbackProxy : Java.Lang.Object, IBarcodeCaptureFeedback, Evsanix.DataCapture.Common.Internals.IOwner<Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> {

		/// <summary>
		/// Cache for the managed Feedback returned by Success. It stays null until the first read
		/// or write.
		/// </summary>
		Core.Common.Feedback.Feedback feedback;

		public BarcodeCaptureFeedback Owner { get; set; }

		public Core.Common.Feedback.Feedback Success
		{
			// The first read wraps the current Java value from SuccessProxy. Later reads return
			// the cached wrapper without asking Java again.
			get => feedback ?? (feedback = new Core.Common.Feedback.Feedback(SuccessProxy));
			set
			{
				// The Java side is updated before the cache. If this cast or the Java call throws,
				// the cached Feedback keeps its old value. The cast throws if value.Implementation
				// is not a FeedbackProxy.
				SuccessProxy = (FeedbackProxy)value.Implementation;
				feedback = value;
			}
		}

		/// <summary>
		/// Handle of the Java class this proxy is bound to, taken from the same _members table used
		/// by all calls below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this peer takes
		/// ownership of the given reference.
		/// </summary>
		internal BarcodeCaptureFeedbackProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/constructor[@name='BarcodeCaptureFeedback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeCaptureFeedbackProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java object is made and bound in two steps. It is allocated here, SetHandle
			// attaches the returned local reference with ownership handed to this peer, and
			// FinishCreateInstance then runs the ()V constructor on it.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy SuccessProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='getSuccess' and count(parameter)=0]"
			[Register ("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
			get {
				const string __id = "getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
			try {
				// The call's result is returned as a local reference. TransferLocalRef hands that
				// reference to the wrapper, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='setSuccess' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
			[Register ("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
			set {
				const string __id = "setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a zero handle, which clears the success feedback
				// on the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle stays valid
					// during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='defaultFeedback' and count(parameter)=0]"
		[Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy DefaultFeedbackProxy ()
		{
			try {
				// Calls the static Java defaultFeedback method. The Container registration in
				// BarcodeCaptureFeedback uses this as its factory.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy> (_members.StaticMethods.InvokeObjectMethod ("defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy FromJson (string json)
		{
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
			// Makes a Java string from json. The local reference is released in the finally block,
			// whether the call succeeds or throws.
			IntPtr native_json = JNIEnv.NewString (json);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_json);
			JniObjectReference __rm;
			try {
				__rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned object's local reference is handed to the wrapper, while the
				// argument string is still deleted below.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// Converts the returned Java string to a managed string and releases its local
				// reference in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds every member lookup in this class to the Java class name given here, with this
		/// type as the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", typeof (BarcodeCaptureFeedbackProxy));
	}
}
