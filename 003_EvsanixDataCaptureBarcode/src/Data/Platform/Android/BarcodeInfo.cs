/*
 * Exposes a Java BarcodeInfo object to managed code through JNI; the object holds a symbology, a
 * data string and a location. Instances come from the static Create overloads or from the same
 * overloads on the nested Companion peer. Each of these paths puts its arguments into a JNI
 * argument array, calls the Java create method by name and signature, and wraps the returned local
 * reference in a managed peer. The three properties read the symbology, data and location back
 * through the matching Java getters. Every lookup goes through a shared static member table, so
 * the JNI class name in that table must match the registered Java class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']"
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	/// <summary>
	/// Maps this managed type to the Java class named in the attribute; DoNotGenerateAcw stops the
	/// build from generating a Java wrapper, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/BarcodeInfo", DoNotGenerateAcw=true)]
	public sealed class BarcodeInfo : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class, resolved through the shared member table instead of by a
		/// separate class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer which Java class and which managed
		/// type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The ownership flag says whether this peer takes over
		/// the reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer); GetObject
		/// relies on this constructor when it wraps returned objects.
		/// </summary>
		internal BarcodeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type table of JNI member lookups for the BarcodeInfo Java class; every property and
		/// static Create call finds its Java method here with a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/BarcodeInfo", typeof (BarcodeInfo));

		/// <summary>
		/// Peer for the Java nested class BarcodeInfo$Companion. Its create methods take the same
		/// arguments as the static ones on BarcodeInfo, but they run on a companion instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/BarcodeInfo$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member table for the companion, so its create lookups resolve against
			/// BarcodeInfo$Companion and not against BarcodeInfo.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/BarcodeInfo$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='java.lang.String']]"
			[Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo? Create (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, string? data)
			{
				// Creates a new Java string local reference from the managed string; this method
				// owns that reference and must delete it in the finally block.
				IntPtr native_data = JNIEnv.NewString (data);
				try {
					// Two argument slots on the stack, in the order of the JNI signature:
					// Symbology first, then String.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null symbology is passed to Java as a null reference instead of a handle.
					__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
					__args [1] = new JniArgumentValue (native_data);
					global::Java.Interop.JniObjectReference __result;
					// Nonvirtual call on this companion instance; the key joins the Java method
					// name and its JNI signature with a dot.
					__result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", this, __args);
					// The Java result is a local reference. TransferLocalRef hands it over to the
					// returned peer, and a null reference produces null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the string reference is always
					// released.
					JNIEnv.DeleteLocalRef (native_data);
					// Keeps the managed symbology peer reachable until the call has finished, so
					// its Java handle stays valid while Java uses it.
					global::System.GC.KeepAlive (symbology);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral']]"
			[Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo? Create (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, string? data, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? location)
			{
				IntPtr native_data = JNIEnv.NewString (data);
				try {
					// Three slots in signature order: Symbology, String, then Quadrilateral.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
					__args [1] = new JniArgumentValue (native_data);
					// location stands for the Java Quadrilateral parameter in the signature; null
					// is sent as a null reference.
					__args [2] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
					global::Java.Interop.JniObjectReference __result;
					__result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_data);
					global::System.GC.KeepAlive (symbology);
					// location needs the same protection as symbology, because only its raw handle
					// sits in the argument array.
					global::System.GC.KeepAlive (location);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Ljava/lang/String;", "")]
		public unsafe string? Data {
			// Calls getData on the Java object and converts the Java string it returns into a
			// managed string, taking ownership of the local reference; a null Java string gives
			// null.
			get {
				const string __id = "getData.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='getLocation' and count(parameter)=0]"
		[Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? Location {
			// Wraps the Java Quadrilateral returned by getLocation in a QuadrilateralProxy peer,
			// which takes ownership of the local reference.
			get {
				const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				try {
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='getSymbology' and count(parameter)=0]"
		[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? Symbology {
			// Returns a managed Symbology peer for the result of getSymbology, or null if Java
			// returns null.
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo? Create (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, string? data)
		{
			// The converted string reference belongs to this call and is deleted in the finally
			// block.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				__args [1] = new JniArgumentValue (native_data);
				// Static call on the BarcodeInfo Java class itself, so no instance is needed,
				// unlike the Companion overloads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeInfo']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral']]"
		[Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo? Create (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, string? data, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? location)
		{
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Three slots matching the signature: Symbology, String, Quadrilateral.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				// Same static dispatch as the two-argument overload, but it picks the
				// three-parameter Java create by its longer signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/barcode/data/BarcodeInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference and keeps both peers alive until the Java call has
				// returned.
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (symbology);
				global::System.GC.KeepAlive (location);
			}
		}
	}
}
