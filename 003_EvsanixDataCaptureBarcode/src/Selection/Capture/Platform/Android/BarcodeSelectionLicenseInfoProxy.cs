/*
 * Wraps a Java license-info object so that managed code can read its set of licensed symbologies
 * and its JSON text. Both reads go through the shared _members table and call the Java methods
 * non-virtually, each time they are used, with nothing kept on the managed side. The only
 * constructor takes an existing handle, so instances come only from wrapping a Java object
 * obtained elsewhere.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	/// <summary>
	/// <para>Contains the license info for barcode selection, such as the licensed symbologies. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSelectionLicenseInfoProxy : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle owned by _members; callers should not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this binding's Java class, and below its managed type, to the base class for its
		/// dispatch decisions.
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
		/// Both the collection and its elements are declared nullable, so callers must handle a
		/// null set and null entries.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?>? LicensedSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("getLicensedSymbologies", "()Ljava/util/Set;", "")]
			get {
				// The signature means no parameters, returning a java.util.Set.
				const string __id = "getLicensedSymbologies.()Ljava/util/Set;";
				try {
					// InvokeNonvirtualObjectMethod runs the implementation declared on this exact
					// Java class, skipping any subclass override. JavaSet.FromJniHandle then
					// presents the returned Set as an ICollection and takes over its local
					// reference. Each read makes a new JNI call.
					return global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The signature means no parameters, returning a java.lang.String.
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// Non-virtual call as above. JNIEnv.GetString converts the Java string to a
				// managed string and releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds this proxy to the Java BarcodeSelectionLicenseInfo class. The managed name adds
		/// Proxy while the JNI name does not, so renaming the managed type must leave this string
		/// and the Register attribute unchanged.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo", typeof (BarcodeSelectionLicenseInfoProxy));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same member table to the Java.Lang.Object base.
			get { return _members; }
		}

		/// <summary>
		/// Only constructor: it wraps a Java object that already exists, taking or sharing
		/// javaReference as transfer says.
		/// </summary>
		internal BarcodeSelectionLicenseInfoProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
