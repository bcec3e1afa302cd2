/*
 * Exposes the two constants of a Java enum that controls when barcode selection freezes the frame,
 * plus the enum's valueOf and values lookups. All access goes through the static _members table,
 * which maps the JNI class name to this managed type. Each property read fetches its constant over
 * JNI and wraps the returned local reference in a managed peer. The lookups hand their arguments
 * to Java as JNI values and wrap what comes back. There is no public constructor, so every
 * instance stands for a constant obtained from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	/// <summary>
	/// <para>Describes whether the barcode selection freezes the frame only manually or both manually and automatically.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSelectionFreezeBehavior : global::Java.Lang.Enum {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionFreezeBehavior']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		internal static IntPtr class_ref {
			get {
				// The class handle is owned by _members; callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionFreezeBehavior']/field[@name='MANUAL']"
		[Register ("MANUAL")]
		public static Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior Manual {
			get {
				// Field name and JNI type signature joined by a dot. A typo in either half only
				// shows up as a failure when this property is first read.
				const string __id = "MANUAL.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;";

				// No caching: each access to Manual performs a fresh static field read over JNI.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the handle as this type and, because of TransferLocalRef, takes
				// over the local reference from the field read.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionFreezeBehavior']/field[@name='MANUAL_AND_AUTOMATIC']"
		[Register ("MANUAL_AND_AUTOMATIC")]
		public static Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior ManualAndAutomatic {
			get {
				// Same pattern as Manual, naming the MANUAL_AND_AUTOMATIC field instead.
				const string __id = "MANUAL_AND_AUTOMATIC.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the constant and takes over its local reference, as in Manual.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The binding between the Java class name and this managed type. The field reads, static
		/// calls and class handle in this class all depend on this name matching the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior", typeof (BarcodeSelectionFreezeBehavior));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base reach the same member table this class uses.
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class to the base class for its dispatch decisions.
		/// ThresholdType below does the same for the managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		protected override System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Sole constructor, wrapping an existing Java object with the given ownership of
		/// javaReference. Managed code cannot create new constants.
		/// </summary>
		internal BarcodeSelectionFreezeBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionFreezeBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior ValueOf (string? name)
		{
			// Local Java string for name, owned here and deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The argument buffer holds exactly one value, matching valueOf's single String
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf requires the exact constant name. For example,
				// "MANUAL_AND_AUTOMATIC" resolves, while "manualAndAutomatic" raises a Java
				// exception that propagates out of this method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", __args);
				// Wraps the returned constant as this type and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionFreezeBehavior']/method[@name='values' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior?[] Values ()
		{
			// The signature reads as no parameters, returning an array of this enum type.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;";
			try {
				// No arguments are passed, hence the null buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array of this element type, one
				// entry per constant in Java declaration order, and releases the local reference.
				// The cast narrows the untyped Array it returns.
				return (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior));
			} finally {
			}
		}
	}
}
