/*
 * Binds a Java tap-selection object and presents it to managed code through the
 * IBarcodeSelectionTapSelection, IOwner and IBarcodeSelectionTypeProxy interfaces. Managed callers
 * use FreezeBehavior and TapBehavior, which convert between the public enums and the Java enum
 * proxies on each access. Those properties forward to FreezeBehaviorProxy and TapBehaviorProxy,
 * which call the Java getters and setters through _members. Either public constructor creates a
 * new Java object, with no arguments or with a given freeze and tap behavior, while the handle
 * constructor wraps an existing one. Owner is kept only on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	/// <summary>
	/// DoNotGenerateAcw binds this proxy to the existing Java class BarcodeSelectionTapSelection
	/// instead of emitting a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSelectionTapSelectionProxy : global::Java.Lang.Object, Evsanix.DataCapture.Barcode.Selection.Capture.Internals.IBarcodeSelectionTapSelection, Evsanix.DataCapture.Common.Internals.IOwner<BarcodeSelectionTapSelection>, IBarcodeSelectionTypeProxy {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle owned by _members; callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this binding's Java class, and below its managed type, to the base class for
		/// dispatch.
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
		/// Holds the managed owner only; Java never sees it. No member of this class assigns it, so
		/// it holds whatever a caller last set.
		/// </summary>
		public BarcodeSelectionTapSelection Owner { get; set; }

		/// <summary>
		/// Inside this namespace the short name BarcodeSelectionFreezeBehavior means the Java enum
		/// proxy, so this property spells out the managed enum in full. The getter reads the Java
		/// value and maps it with FromNative; the setter maps with ToNative and writes it. Each
		/// access costs one JNI call.
		/// </summary>
		public Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior FreezeBehavior {
			// Reads through FreezeBehaviorProxy, so the value always reflects the Java object's
			// current setting.
			get => FreezeBehaviorProxy.FromNative();
			// Converts before writing; the Java object keeps the only stored copy of the setting.
			set => FreezeBehaviorProxy = value.ToNative();
		}

		/// <summary>
		/// Same round trip as FreezeBehavior, for the tap behavior enum pair, with the same
		/// short-name clash.
		/// </summary>
		public Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior TapBehavior {
			// Each read fetches the current Java value through TapBehaviorProxy and converts it.
			get => TapBehaviorProxy.FromNative();
			// Converts the managed value to its Java proxy and writes it through TapBehaviorProxy.
			set => TapBehaviorProxy = value.ToNative();
		}

		/// <summary>
		/// Maps the Java class BarcodeSelectionTapSelection to this proxy type. The JNI name lacks
		/// the Proxy suffix, so it must stay as written even if the managed name changes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", typeof (BarcodeSelectionTapSelectionProxy));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base the same member table.
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer sets who owns
		/// javaReference.
		/// </summary>
		internal BarcodeSelectionTapSelectionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/constructor[@name='BarcodeSelectionTapSelection' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeSelectionTapSelectionProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Requests a Java instance for this object's runtime type using the no-argument
			// constructor signature.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the local reference and binds the Java object to this peer before
			// construction completes.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature string as StartCreateInstance, and
			// must run after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/constructor[@name='BarcodeSelectionTapSelection' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionFreezeBehavior'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionTapBehavior']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "")]
		public unsafe BarcodeSelectionTapSelectionProxy (BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already attached Java instance is
			// kept.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two-slot buffer, one slot for each constructor parameter, in the Java parameter
				// order of freeze behavior first and tap behavior second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null behavior is passed as a Java null, leaving the Java constructor to decide
				// how to handle it.
				__args [0] = new JniArgumentValue ((freezeBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freezeBehavior).Handle);
				__args [1] = new JniArgumentValue ((tapBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tapBehavior).Handle);
				// The start and finish calls share one signature string and one argument buffer; a
				// mismatch between them would name a different Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this peer and takes over its local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", this, __args);
			} finally {
				// Keeps both enum wrappers reachable until the JNI calls finish, so their handles
				// cannot be released while Java still reads them.
				global::System.GC.KeepAlive (freezeBehavior);
				global::System.GC.KeepAlive (tapBehavior);
			}
		}

		/// <summary>
		/// Java-facing freeze behavior; FreezeBehavior above is the managed view built on it. Calls
		/// are virtual, so a Java override of the accessors is honored.
		/// </summary>
		public unsafe BarcodeSelectionFreezeBehavior FreezeBehaviorProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='getFreezeBehavior' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("getFreezeBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "")]
			get {
				// Makes a virtual JNI call to getFreezeBehavior and wraps the returned constant as
				// the Java enum proxy, taking over the local reference.
				return global::Java.Lang.Object.GetObject<BarcodeSelectionFreezeBehavior> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFreezeBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='setFreezeBehavior' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionFreezeBehavior']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("setFreezeBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", "")]
			set {
				// The signature takes one freeze behavior argument and returns void.
				const string __id = "setFreezeBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null rather than skipped.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual call into Java's setFreezeBehavior with the single argument.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive until Java has read its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java double-tap freeze flag directly; no managed copy exists.
		/// </summary>
		public unsafe bool ShouldFreezeOnDoubleTap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='getShouldFreezeOnDoubleTap' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("getShouldFreezeOnDoubleTap", "()Z", "")]
			get {
				// The signature means no parameters, returning a JNI boolean.
				const string __id = "getShouldFreezeOnDoubleTap.()Z";
				try {
					// Boolean result returned by value, so there is no reference to wrap or
					// release.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='setShouldFreezeOnDoubleTap' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("setShouldFreezeOnDoubleTap", "(Z)V", "")]
			set {
				// The signature means one boolean parameter and a void return.
				const string __id = "setShouldFreezeOnDoubleTap.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool travels by value as the JNI boolean argument, with no handle to
					// keep alive.
					__args [0] = new JniArgumentValue (value);
					// Virtual call, so a Java override of setShouldFreezeOnDoubleTap runs.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-facing tap behavior; TapBehavior above converts it to and from the managed enum.
		/// </summary>
		public unsafe BarcodeSelectionTapBehavior TapBehaviorProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='getTapBehavior' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("getTapBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "")]
			get {
				// Virtual call to getTapBehavior; the returned constant is wrapped as the enum
				// proxy and its local reference taken over.
				return global::Java.Lang.Object.GetObject<BarcodeSelectionTapBehavior> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTapBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='setTapBehavior' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionTapBehavior']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
			[global::Android.Runtime.Register ("setTapBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "")]
			set {
				// The signature takes one tap behavior argument and returns void.
				const string __id = "setTapBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is forwarded as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual JNI call to setTapBehavior.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Prevents the wrapper from being collected before Java has read its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='_selectionTypeImpl' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("_selectionTypeImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "")]
		public unsafe Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType _selectionTypeImpl ()
		{
			// The signature means no parameters, returning a NativeSelectionType from the internal
			// capture module package.
			const string __id = "_selectionTypeImpl.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;";
			try {
				// Virtual call; GetObject wraps the returned object and takes over its local
				// reference.
				global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelection']/method[@name='toJson' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:RequiresUnreferencedCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCodeAttribute", Justification = "Types preserved by ACW registry in Jars\\BarcodeSelectionTapSelectionProxy.cs")]
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The signature means no parameters, returning a java.lang.String.
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// Unlike the non-virtual ToJson of BarcodeSelectionLicenseInfoProxy, this call is
				// virtual. GetString converts the result to a managed string and frees the local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
