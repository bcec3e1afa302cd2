/*
 * Wraps a Java image buffer (width, height and a list of image planes) and presents it to .NET
 * through the IImageBuffer interface. Reads of Planes, Width and Height each call the Java getters
 * over JNI and convert the results: planes become ImagePlane objects built around ImagePlaneProxy
 * wrappers, and the sizes become unsigned integers. Owner links the wrapper back to the managed
 * ImageBuffer that uses it. Construction from .NET builds the Java list and object first and binds
 * this wrapper to it. DeepCopy and ToImage return new Java-backed objects.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Graphics.Platform.Android {
	/// <java-name>com/evsanix/datacapture/core/common/graphic/ImageBuffer</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/graphic/ImageBuffer", DoNotGenerateAcw=true)]
	public sealed class ImageBufferProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Common.Graphics.Internals.IImageBuffer, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.Common.Graphics.ImageBuffer> {
		/// <summary>
		/// Set by the managed ImageBuffer after it obtains this wrapper; nothing here assigns it.
		/// </summary>
		public global::Evsanix.DataCapture.Core.Common.Graphics.ImageBuffer Owner { get; set; }

		/// <summary>
		/// Every read calls getPlanes over JNI and builds a new list of new ImagePlane objects, so
		/// two reads never return the same list instance; callers that loop over planes should read
		/// this property once.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Graphics.ImagePlane> Planes => PlanesProxy.Select(i => new global::Evsanix.DataCapture.Core.Common.Graphics.ImagePlane(i)).ToList();

		/// <summary>
		/// Convert.ToUInt32 throws OverflowException for a negative Java width: 640 becomes 640u,
		/// while -1 throws instead of wrapping around.
		/// </summary>
		uint global::Evsanix.DataCapture.Core.Common.Graphics.Internals.IImageBuffer.Width => Convert.ToUInt32(WidthProxy);

		/// <summary>
		/// Same conversion as Width: a negative height from Java raises OverflowException rather
		/// than producing a large unsigned value.
		/// </summary>
		uint global::Evsanix.DataCapture.Core.Common.Graphics.Internals.IImageBuffer.Height => Convert.ToUInt32(HeightProxy);

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// One peer table per type, shared by all instances; the JNI name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/ImageBuffer", typeof (ImageBufferProxy));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets base-class code resolve members against the same
			// Java class.
			get { return _members; }
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Raw Java class handle from the shared peer table, the same value class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class in the same peer table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ImageBuffer; transfer states whether this wrapper takes ownership
		/// of javaReference.
		/// </summary>
		internal ImageBufferProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/constructor[@name='ImageBuffer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.evsanix.datacapture.core.common.graphic.ImagePlane&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/List;)V", "")]
		public unsafe ImageBufferProxy (int width, int height, global::System.Collections.Generic.IList<Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImagePlaneProxy>? planes)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed plane list into a local Java list reference; the finally block
			// frees it.
			IntPtr native_planes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImagePlaneProxy>.ToLocalJniHandle (planes);
			try {
				// Three stack-allocated slots match the (int, int, List) constructor signature in
				// order: width, height, planes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_planes);
				// The JNI signature names List; the planes arrive on the Java side as the Java list
				// built above, whatever IList the caller passed in.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/List;)V", ((object) this).GetType (), __args);
				// Binds this wrapper to the newly allocated Java object before its constructor
				// runs, taking over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments on the object allocated by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/List;)V", this, __args);
			} finally {
				// Only the local reference to the list is released; the Java object keeps its own
				// reference to the list if it stores it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_planes);
				// Keeps the caller's plane wrappers, and so their Java handles, reachable until
				// the native call has finished.
				global::System.GC.KeepAlive (planes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/method[@name='getHeight' and count(parameter)=0]"
		public unsafe int HeightProxy {
			[Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";
				// The abstract-invoke form dispatches to whichever Java implementation the object
				// has, rather than a fixed one.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/method[@name='getPlanes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImagePlaneProxy> PlanesProxy {
			[Register ("getPlanes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlanes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list and takes over its local reference;
				// elements are exposed as ImagePlaneProxy.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImagePlaneProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/method[@name='getWidth' and count(parameter)=0]"
		public unsafe int WidthProxy {
			[Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/method[@name='deepCopy' and count(parameter)=0]"
		[Register ("deepCopy", "()Lcom/evsanix/datacapture/core/common/graphic/ImageBuffer;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImageBufferProxy DeepCopy ()
		{
			const string __id = "deepCopy.()Lcom/evsanix/datacapture/core/common/graphic/ImageBuffer;";
			// The non-virtual call runs the ImageBuffer class's own deepCopy, not an override in a
			// Java subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The null-forgiving operator only silences the compiler; if Java returns null, this
			// method returns null despite its type.
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImageBufferProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImageBuffer']/method[@name='toBitmap' and count(parameter)=0]"
		[Register ("toBitmap", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap ToImage ()
		{
			const string __id = "toBitmap.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the Bitmap from toBitmap; as with DeepCopy, a null from Java passes through
			// unchanged.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>com/evsanix/datacapture/core/common/graphic/ImageBuffer$WhenMappings</java-name>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/graphic/ImageBuffer$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Separate peer table for the nested class, bound to its own JNI name, not the outer
			/// ImageBuffer's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/ImageBuffer$WhenMappings", typeof (WhenMappings));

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
			/// Wraps an existing Java WhenMappings object; transfer sets ownership of
			/// javaReference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
