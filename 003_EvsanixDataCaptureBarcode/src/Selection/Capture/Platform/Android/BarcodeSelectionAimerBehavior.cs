/*
 * Exposes the two constants of a Java enum for aimer selection to managed code, together with the
 * enum's valueOf and values lookups. Every member goes through the single static _members table,
 * which ties the JNI class name to this managed type. The static properties fetch their constant
 * over JNI on each read. The lookups pass their arguments as JNI values and wrap the returned
 * local references in managed peers. Managed code never creates instances itself, since the only
 * constructor takes an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	/// <summary>
	/// <para>Describes how aimer selection reacts on repeated selection of the same barcode: the selection is either repeated or toggled. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSelectionAimerBehavior : global::Java.Lang.Enum {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerBehavior']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members; the handle belongs to that table,
				// so callers should not release it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerBehavior']/field[@name='REPEAT_SELECTION']"
		[Register ("REPEAT_SELECTION")]
		public static Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior RepeatSelection {
			get {
				// The id joins the Java field name and its JNI type signature with a dot. Both
				// halves must match the Java class exactly, or the lookup fails at run time.
				const string __id = "REPEAT_SELECTION.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;";

				// Reads the static field anew on every access. Nothing is cached here, so each
				// read of RepeatSelection costs a JNI call.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it, so __v must not be used after this line.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerBehavior']/field[@name='TOGGLE_SELECTION']"
		[Register ("TOGGLE_SELECTION")]
		public static Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior ToggleSelection {
			get {
				// Same lookup as RepeatSelection; only the Java field name in the id differs.
				const string __id = "TOGGLE_SELECTION.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// As above, the wrapper takes over and releases the local reference returned by
				// the field read.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The one table binding the Java class name to this managed type. Every field read, method
		/// call and class handle in this class resolves through it, so the name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior", typeof (BarcodeSelectionAimerBehavior));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the Java.Lang.Object base, so inherited members resolve
			// against this class as well.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the base class, which uses them when it decides how to dispatch calls.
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
		/// Wraps a Java object that already exists; transfer says whether this peer takes over
		/// javaReference. It is the only constructor, so values come only from the static
		/// properties, ValueOf and Values.
		/// </summary>
		internal BarcodeSelectionAimerBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior ValueOf (string? name)
		{
			// Creates a Java string for name as a local reference. This method owns that reference
			// and must delete it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One-slot argument buffer on the stack, matching the single String parameter of
				// valueOf.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches constant names exactly. For example,
				// "TOGGLE_SELECTION" resolves, while "ToggleSelection" raises a Java exception
				// that reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", __args);
				// The returned constant arrives as a local reference and is wrapped as this type,
				// and GetObject takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf throws, so the string reference is freed on both
				// paths.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerBehavior']/method[@name='values' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior?[] Values ()
		{
			// The signature means no parameters and a return value that is an array of this enum
			// type.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;";
			try {
				// Passes a null argument pointer because values takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a managed array of the given element type from the Java
				// array, in the order the Java enum declares its constants, and takes over the
				// local reference. The cast is needed because GetArray returns an untyped Array.
				return (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior));
			} finally {
			}
		}
	}
}
