/*
 * Binds an abstract Java scanning-mode class and its two nested subclasses, Default and Target,
 * each built from a SparkScanScanningBehaviorProxy and a SparkScanPreviewBehaviorProxy. Managed
 * code makes a mode by passing both behaviors to a subclass constructor, which creates the Java
 * object and attaches its handle to the new managed peer. The getters, Component1, Component2 and
 * Copy then call Java methods on that object non-virtually and wrap each returned local reference
 * in a managed peer. Each class keeps its own _members table naming its own Java class, so the
 * nested classes resolve methods against their $-separated names and not the outer class.
 * SparkScanScanningModeProxyInvoker is a concrete subclass under the same Java class name, which
 * lets a managed wrapper be created for that abstract class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
	internal abstract class SparkScanScanningModeProxy : global::Java.Lang.Object {
	
		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle of the abstract Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Directs inherited member lookups to this class's table and so to the abstract Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI handle of the abstract Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type held in _members, which is this abstract class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, protected, so a wrapper for an existing Java object can only be
		/// made through a subclass: Default, Target or the invoker.
		/// </summary>
		protected SparkScanScanningModeProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Table for the outer Java class. The nested classes do not use it; each declares its own
		/// table with the same name, which hides this one.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeProxy));


		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']"
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", DoNotGenerateAcw=true)]
		internal sealed class Default : global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy {
		

			/// <summary>
			/// Returns the JNI handle of the nested Default Java class and hides the outer
			/// class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Makes inherited lookups resolve against the nested Default Java class, not the
			/// abstract outer class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Default Java class handle to the base class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Default as the managed type of this binding.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Default object that already exists on the Java side, for example one
			/// returned from Copy.
			/// </summary>
			internal Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/constructor[@name='SparkScanScanningMode.Default' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningBehavior'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanPreviewBehavior']]"
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
			public unsafe Default (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy? scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy? previewBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves the handle empty. If one is already set, a Java object is
				// already attached to this peer, so creating another is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The try block exists so that the finally can keep both arguments alive.
				// Exceptions from the JNI calls still reach the caller.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null scanning behavior is passed as a null Java reference. Whether the
					// Java constructor accepts null is decided on the Java side.
					__args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					// Same handling for the preview behavior, which goes in the second argument
					// slot to match the signature's parameter order.
					__args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					// Allocates the Java object for GetType() using the constructor with this
					// two-argument signature. The constructor body does not run yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", GetType (), __args);
					// The handle has to be attached before FinishCreateInstance, because that call
					// receives this and runs the Java constructor on this peer's object with the
					// same arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// The signature here must equal the one passed to StartCreateInstance, or the
					// constructor lookup would not match the allocated object.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
				} finally {
					// Keeps both behavior wrappers reachable until the JNI calls have returned, so
					// the handles in __args stay valid while the Java constructor uses them.
					GC.KeepAlive (scanningBehavior);
					GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Reads the preview behavior from the Java object on each access; no value is stored
			/// on the managed side.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy PreviewBehaviorProxy {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/method[@name='getPreviewBehavior' and count(parameter)=0]"
				[Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
				get {
					// The lookup key joins the Java method name and its JNI signature with a dot.
					const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
					// A non-virtual call, so the getter declared on the Default class runs even if
					// the object's runtime class overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference. A null result from Java becomes null
					// here.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the scanning behavior from the Java object on every access, with no caching.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy ScanningBehaviorProxy {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/method[@name='getScanningBehavior' and count(parameter)=0]"
				[Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
				get {
					const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
					// Calls the Default class's own getScanningBehavior without virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and wraps it as the
					// scanning-behavior enum wrapper.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Component1 ()
			{
				// Calls component1, whose signature returns the scanning behavior, so it yields a
				// value of the same type as ScanningBehaviorProxy.
				const string __id = "component1.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
				// Non-virtual call with no arguments on this Default instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Component2 ()
			{
				// Calls component2, whose signature returns the preview behavior, the second
				// constructor parameter's type.
				const string __id = "component2.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the result; null from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Default']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningBehavior'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanPreviewBehavior']]"
			[Register ("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy.Default? Copy (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy? scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy? previewBehavior)
			{
				// The return type in this signature is Default itself, so the result is wrapped as
				// Default and not as the abstract base.
				const string __id = "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;";
				// The try block only pairs with the finally that keeps both arguments alive during
				// the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null argument becomes a null Java reference; what copy does with it is
					// decided on the Java side.
					__args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					__args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					// Calls copy on this object with both behaviors. The result is a separate Java
					// reference with its own managed peer.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// A null Java result gives null, matching the nullable return type.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy.Default> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument wrappers reachable until copy has returned.
					GC.KeepAlive (scanningBehavior);
					GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Names the nested Java class with its $ separator. Every lookup in Default depends on
			/// this exact name.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", typeof (Default));

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']"
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", DoNotGenerateAcw=true)]
		internal sealed class Target : global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy {
		

			/// <summary>
			/// Returns the JNI handle of the nested Target Java class and hides the outer
			/// class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Routes inherited lookups to the nested Target Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Target Java class handle to the base class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Target as the managed type of this binding.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Target object that already exists on the Java side, such as one returned
			/// from Copy.
			/// </summary>
			internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/constructor[@name='SparkScanScanningMode.Target' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningBehavior'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanPreviewBehavior']]"
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
			public unsafe Target (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy? scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy? previewBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object exists and the constructor
				// returns without creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// Same create sequence as Default: allocate, attach the handle, then run the
				// constructor. The finally keeps both arguments alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null scanning behavior is sent as a null Java reference.
					__args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					// The preview behavior fills the second slot, matching the parameter order of
					// the signature.
					__args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					// Allocates the Java Target object for this peer's runtime type using the
					// two-argument constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", GetType (), __args);
					// The handle must be set before FinishCreateInstance, which runs the Java
					// constructor on this peer's object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Uses the same signature as the allocation step, so the constructor found
					// matches the allocated object.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
				} finally {
					// Prevents either behavior wrapper from being collected before the Java
					// constructor has used its handle.
					GC.KeepAlive (scanningBehavior);
					GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Reads the preview behavior from the Target object on every access.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy PreviewBehaviorProxy {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/method[@name='getPreviewBehavior' and count(parameter)=0]"
				[Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
				get {
					const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
					// A non-virtual call against the Target class's own getter.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the result; a null Java value becomes null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the scanning behavior from the Target object each time; nothing is cached.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy ScanningBehaviorProxy {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/method[@name='getScanningBehavior' and count(parameter)=0]"
				[Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
				get {
					const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
					// Calls the Target class's getScanningBehavior without virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Takes over the local reference and wraps it as a scanning-behavior enum
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Component1 ()
			{
				// component1's signature returns the scanning behavior, the first constructor
				// parameter's type.
				const string __id = "component1.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference, or gives null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Component2 ()
			{
				// component2's signature returns the preview behavior, the second constructor
				// parameter's type.
				const string __id = "component2.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode.Target']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningBehavior'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanPreviewBehavior']]"
			[Register ("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy.Target? Copy (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy? scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy? previewBehavior)
			{
				// The signature's return type is Target, so the result is wrapped as Target.
				const string __id = "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null argument becomes a null Java reference; handling of null is left to
					// the Java copy method.
					__args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					__args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					// Invokes copy on this Target with both behaviors; the returned object is a
					// separate Java reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned object as a new Target peer; a null result gives null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy.Target> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument wrappers reachable until copy has returned.
					GC.KeepAlive (scanningBehavior);
					GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Names the nested Target Java class; every lookup in Target resolves through this
			/// name.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", typeof (Target));

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningMode']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
	internal class SparkScanScanningModeProxyInvoker : SparkScanScanningModeProxy {

		/// <summary>
		/// Shares the abstract Java class name but registers this invoker as the managed type.
		/// Inherited lookups resolve against the abstract class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type of this binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public constructor that wraps an existing Java scanning-mode object. transfer decides
		/// who owns the reference.
		/// </summary>
		public SparkScanScanningModeProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table, separate from the base class's, because it pairs the Java class with this
		/// managed type instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeProxyInvoker));
	}

}
