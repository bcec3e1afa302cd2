/*
 * Exposes a Java enum of sizing modes to .NET. The four static properties read the Java enum
 * constants, ValueOf looks a constant up by name, and Values returns every constant as a managed
 * array. All access goes through JNI via the shared _members table, and nothing is cached on the
 * managed side, so each property read or method call makes a new JNI call. Instances are never
 * constructed from .NET; they only appear by wrapping constants Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizingMode", DoNotGenerateAcw=true)]
	public sealed class SizingModeProxy : global::Java.Lang.Enum {

		/// <summary>
		/// Returns the JNI class handle for the SizingMode enum class, resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor. The runtime uses it to wrap enum constants returned from
		/// Java.
		/// </summary>
		internal SizingModeProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='HEIGHT_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("HEIGHT_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy HeightAndAspectRatio {
			// Reads the Java static field HEIGHT_AND_ASPECT_RATIO, whose type in the key is
			// SizingMode itself.
			get {
				const string __id = "HEIGHT_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";

			// Each access reads the Java static field through JNI again, and the result is not
			// cached in this wrapper.
			var __v = _members.StaticFields.GetObjectValue (__id);
				// The field value arrives as a local reference. GetObject wraps it and takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='SHORTER_DIMENSION_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("SHORTER_DIMENSION_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy ShorterDimensionAndAspectRatio {
			// Same static-field read, for SHORTER_DIMENSION_AND_ASPECT_RATIO.
			get {
				const string __id = "SHORTER_DIMENSION_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";

			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='WIDTH_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("WIDTH_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy WidthAndAspectRatio {
			// Same static-field read, for WIDTH_AND_ASPECT_RATIO.
			get {
				const string __id = "WIDTH_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";

			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='WIDTH_AND_HEIGHT']"
		[global::Android.Runtime.Register ("WIDTH_AND_HEIGHT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy WidthAndHeight {
			// Same static-field read, for WIDTH_AND_HEIGHT.
			get {
				const string __id = "WIDTH_AND_HEIGHT.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";

			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
		public static unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy? ValueOf (string? name)
		{
			// Converts the .NET string into a Java string local reference, which is passed as the
			// only argument to the Java valueOf method.
			nint native_name = JNIEnv.NewString (name);
			// A single slot holds the Java string handle.
			try {							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches names exactly, including case. For example,
				// "WIDTH_AND_HEIGHT" returns the same Java constant as the WidthAndHeight
				// property. An unknown name such as "width_and_height" makes Java throw instead,
				// and a null name also fails on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", __args);
				// There is no ! here, matching the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string created above on every path, including when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
		public static unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy[] Values ()
		{
			// Calls the static Java values method. JNIEnv.GetArray then builds a managed array
			// with one wrapper per Java constant and releases the Java array's local reference, so
			// each call gives the caller a new managed array.
			return (Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy));
		}

		/// <summary>
		/// Set during type initialization, before any static property or method here runs. It binds
		/// the Java enum class name to this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizingMode", typeof (SizingModeProxy));
	}
}
