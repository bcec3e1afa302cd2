/*
 * Gives read-only access to a Java sizing object that exposes a sizing mode, several size forms,
 * and a JSON rendering. There is no public constructor, so instances only come from wrapping
 * references that Java hands back. Each accessor makes its own JNI call through the shared
 * _members table and wraps the result. Nothing is cached, and the values are not cross-checked on
 * the managed side. The four size accessors and SizingMode call Java non-virtually. ToJson uses
 * virtual dispatch and converts the returned Java string to a .NET string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", DoNotGenerateAcw=true)]
	public sealed class SizeWithUnitAndAspectProxy : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle for the SizeWithUnitAndAspect class. The new modifier hides
		/// the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// This is the only constructor, so a managed instance exists only around a Java reference
		/// obtained elsewhere. The transfer argument sets who owns that reference.
		/// </summary>
		internal SizeWithUnitAndAspectProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads Java getHeightAndAspectRatio on each access and wraps the SizeWithAspect it
		/// returns.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy HeightAndAspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getHeightAndAspectRatio' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeightAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				const string __id = "getHeightAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				// Non-virtual invocation runs the method as declared on the SizeWithUnitAndAspect
				// class itself, not an override in a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference. The ! is only a nullable
				// annotation, so a null from Java is returned as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Calls Java getShorterDimensionAndAspectRatio non-virtually on each read and wraps the
		/// resulting SizeWithAspect.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy ShorterDimensionAndAspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getShorterDimensionAndAspectRatio' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShorterDimensionAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				const string __id = "getShorterDimensionAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the wrapped Java enum constant for this object's mode, compared to the constants
		/// exposed as static properties on SizingModeProxy.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy SizingMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getSizingMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizingMode", "()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
			get {
				const string __id = "getSizingMode.()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The enum constant comes back as a local reference. It is wrapped and then
				// released, as with the object-valued accessors.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingModeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Calls Java getWidthAndAspectRatio non-virtually on each read and wraps the
		/// SizeWithAspect it returns.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy WidthAndAspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getWidthAndAspectRatio' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidthAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				const string __id = "getWidthAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspectProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns a SizeWithUnit rather than a SizeWithAspect, read through Java
		/// getWidthAndHeight.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitProxy WidthAndHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getWidthAndHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidthAndHeight", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
			get {
				const string __id = "getWidthAndHeight.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The key combines the method name and the JNI signature, and _members uses it to find
			// the Java method.
			const string __id = "toJson.()Ljava/lang/String;";
			// Unlike the accessors above, ToJson is dispatched on the object's runtime Java class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// JNIEnv.GetString copies the Java string into a .NET string and releases the local
			// reference. The ! does not guard against a null result.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Binds the Java class name to this type for every member lookup in this class, and it
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", typeof (SizeWithUnitAndAspectProxy));
	}
}
