/*
 * Wraps an existing Java BarcodePickStatusIconStyle object in its managed proxy base class so
 * managed code can hold it. It adds no methods, only the JNI member table and the peer type the
 * base class reads for that Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickStatusIconStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle", DoNotGenerateAcw=true)]
	internal class BarcodePickStatusIconStyleProxyInvoker : global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconStyleProxy {

		/// <summary>
		/// Adopts the given JNI handle; transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		public BarcodePickStatusIconStyleProxyInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One static member table per type, keyed by the Java class name and this managed type;
		/// both overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle", typeof (BarcodePickStatusIconStyleProxyInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
