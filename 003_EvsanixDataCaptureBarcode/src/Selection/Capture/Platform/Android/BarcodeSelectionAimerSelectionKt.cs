/*
 * Gives managed code a peer type for one Java class without exposing any of that class's methods
 * or fields. It carries only the class handle, the member table, and what the Java.Lang.Object
 * base needs to wrap existing instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class instead of emitting a Java
	/// wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelectionKt", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSelectionAimerSelectionKt : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionAimerSelectionKt']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		internal static IntPtr class_ref {
			get {
				// The class handle comes from _members and belongs to that table, not to the
				// caller.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this binding's Java class and managed type for its dispatch
		/// decisions.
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
		/// Binds the Java class name to this managed type. The name must match the Register
		/// attribute on the class, or class lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelectionKt", typeof (BarcodeSelectionAimerSelectionKt));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so the base class resolves members against this Java class.
			get { return _members; }
		}

		/// <summary>
		/// The only constructor, used to wrap a Java object that already exists. Managed code
		/// cannot make new instances of this class.
		/// </summary>
		internal BarcodeSelectionAimerSelectionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
