/*
 * Wraps a Java image plane and presents it to .NET through the IImagePlane interface. It covers
 * one channel of an image with subsampling, row and pixel strides, and a ByteBuffer of pixel data.
 * Each typed property calls a Java getter over JNI through the shared peer table, then converts
 * the result: the channel becomes the managed Channel through FromNative, and the int values
 * become uint. ImageBufferProxy exposes lists of these wrappers, and ImagePlane wraps each one for
 * .NET callers.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Common.Graphics.Platform.Android {
	/// <java-name>com/evsanix/datacapture/core/common/graphic/ImagePlane</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/graphic/ImagePlane", DoNotGenerateAcw=true)]
	public sealed class ImagePlaneProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Common.Graphics.Internals.IImagePlane, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.Common.Graphics.ImagePlane> {
		/// <summary>
		/// Set by the managed ImagePlane that wraps this proxy; this class never assigns it.
		/// </summary>
		public global::Evsanix.DataCapture.Core.Common.Graphics.ImagePlane Owner { get; set; }

		/// <summary>
		/// Each read fetches the Java channel over JNI and maps it to the managed Channel with the
		/// FromNative extension.
		/// </summary>
		public global::Evsanix.DataCapture.Core.Common.Graphics.Channel Channel => ChannelProxy.FromNative();

		/// <summary>
		/// A negative Java value makes Convert.ToUInt32 throw OverflowException: 2 becomes 2u,
		/// while -1 throws.
		/// </summary>
		public uint SubsamplingX => Convert.ToUInt32(SubsamplingXProxy);

		public uint SubsamplingY => Convert.ToUInt32(SubsamplingYProxy);

		/// <summary>
		/// RowStride and PixelStride use the same checked conversion, so a negative stride from
		/// Java throws instead of wrapping around.
		/// </summary>
		public uint RowStride => Convert.ToUInt32(RowStrideProxy);

		public uint PixelStride => Convert.ToUInt32(PixelStrideProxy);

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// One peer table per type, shared by every instance; the JNI name must match the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/ImagePlane", typeof (ImagePlaneProxy));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ImagePlane; transfer states whether this wrapper owns
		/// javaReference.
		/// </summary>
		internal ImagePlaneProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/constructor[@name='ImagePlane' and count(parameter)=6 and parameter[1][@type='com.evsanix.datacapture.core.common.graphic.Channel'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/graphic/Channel;IIIILjava/nio/ByteBuffer;)V", "")]
		public unsafe ImagePlaneProxy (global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel? channel, int subsamplingX, int subsamplingY, int rowStride, int pixelStride, global::Java.Nio.ByteBuffer? data)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null channel is passed to Java as a null reference; the Java constructor
				// decides whether it accepts one.
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [1] = new JniArgumentValue (subsamplingX);
				__args [2] = new JniArgumentValue (subsamplingY);
				__args [3] = new JniArgumentValue (rowStride);
				__args [4] = new JniArgumentValue (pixelStride);
				// The ByteBuffer is passed by reference, so Java sees the caller's buffer itself,
				// not a copy of its bytes.
				__args [5] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/graphic/Channel;IIIILjava/nio/ByteBuffer;)V", ((object) this).GetType (), __args);
				// Binds this wrapper to the allocated Java object before its constructor runs,
				// taking over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/graphic/Channel;IIIILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				// Keeps channel and data reachable until the native call ends, so their Java
				// handles stay valid while Java reads them.
				global::System.GC.KeepAlive (channel);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getChannel' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel ChannelProxy {
			[Register ("getChannel", "()Lcom/evsanix/datacapture/core/common/graphic/Channel;", "")]
			get {
				const string __id = "getChannel.()Lcom/evsanix/datacapture/core/common/graphic/Channel;";
				// The abstract-invoke form dispatches to the object's actual Java implementation
				// of getChannel.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the compiler; a null from Java still
				// reaches Channel, which then calls FromNative on it.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getData' and count(parameter)=0]"
		public unsafe global::Java.Nio.ByteBuffer Data {
			[Register ("getData", "()Ljava/nio/ByteBuffer;", "")]
			get {
				const string __id = "getData.()Ljava/nio/ByteBuffer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a wrapper over the Java ByteBuffer; reading the pixels still goes
				// through Java buffer calls.
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getPixelStride' and count(parameter)=0]"
		public unsafe int PixelStrideProxy {
			[Register ("getPixelStride", "()I", "")]
			get {
				const string __id = "getPixelStride.()I";
				// Raw int from Java; PixelStride is the checked unsigned view of this value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getRowStride' and count(parameter)=0]"
		public unsafe int RowStrideProxy {
			[Register ("getRowStride", "()I", "")]
			get {
				const string __id = "getRowStride.()I";
				// Raw int from Java; RowStride converts it and throws if it is negative.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getSubsamplingX' and count(parameter)=0]"
		public unsafe int SubsamplingXProxy {
			[Register ("getSubsamplingX", "()I", "")]
			get {
				const string __id = "getSubsamplingX.()I";
				// Raw Java value behind SubsamplingX; no range check happens until that
				// conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.graphic']/class[@name='ImagePlane']/method[@name='getSubsamplingY' and count(parameter)=0]"
		public unsafe int SubsamplingYProxy {
			[Register ("getSubsamplingY", "()I", "")]
			get {
				const string __id = "getSubsamplingY.()I";
				// Raw Java value behind SubsamplingY, converted and checked only when SubsamplingY
				// is read.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
