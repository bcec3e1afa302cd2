/*
 * Exposes a Java settings object for barcode AR capture to managed code through JNI. Every member
 * works the same way. It looks up a Java method by its name and signature string in the shared
 * `_members` table and packs the arguments into a stack-allocated `JniArgumentValue` buffer. It
 * then invokes the method on this wrapper's handle and wraps any returned local reference in a
 * managed object that takes ownership of it. Temporary Java strings and sets are deleted in
 * `finally` blocks, and `GC.KeepAlive` holds managed arguments reachable until the Java call
 * returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings", DoNotGenerateAcw=true)]
	internal sealed unsafe partial class BarcodeArSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.Capture.Internals.IBarcodeArSettings, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.Capture.BarcodeArSettings> {
		/// <summary>
		/// JNI handle of the Java class, read from the peer type held in the static `_members`
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table so the runtime resolves this wrapper's Java methods
		/// against the settings class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the `Java.Lang.Object` base which Java class and
		/// which managed type this wrapper is bound to.
		/// </summary>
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
		/// Wraps an existing Java object; `transfer` decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal BarcodeArSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table per type, keyed by the JNI class name; every instance call and the instance
		/// creation below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings", typeof (BarcodeArSettingsProxy));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/constructor[@name='BarcodeArSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeArSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating another would
			// leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument constructor signature `"()V"`.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before `FinishCreateInstance` so that construction completes
			// against this wrapper; the wrapper takes over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read calls into Java and returns a set view over the Java set, owning its local
		/// reference; nothing is cached on the managed side.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
			get {
				return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both accessors go straight to Java; the flag is never stored in managed state, so reads
		/// always reflect the Java object.
		/// </summary>
		public unsafe bool ExpectsOnlyUniqueBarcodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='getExpectsOnlyUniqueBarcodes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpectsOnlyUniqueBarcodes", "()Z", "")]
			get {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getExpectsOnlyUniqueBarcodes.()Z", this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='setExpectsOnlyUniqueBarcodes' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setExpectsOnlyUniqueBarcodes", "(Z)V", "")]
			set {
				// A one-slot argument buffer on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setExpectsOnlyUniqueBarcodes.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
		[global::Android.Runtime.Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
		public unsafe void EnableSymbologiesProxy (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>? symbologies)
		{
			// Builds a Java set from the collection as a new local reference, which must be
			// released after the call.
			IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (symbologies);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_symbologies);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableSymbologies.(Ljava/util/Set;)V", this, __args);
			} finally {
				// Released in `finally` so the local reference is not leaked when the Java call
				// throws; `KeepAlive` keeps `symbologies` reachable until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
				global::System.GC.KeepAlive (symbologies);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='enableSymbology' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
		public unsafe void EnableSymbologyProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, bool enabled)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null symbology is sent as a null Java reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, __args);
			} finally {
				// Keeps the managed symbology, and with it its Java handle, alive until the Java
				// call has returned.
				global::System.GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? GetPropertyProxy (string? name)
		{
			// Copies the managed string into a new Java string local reference, which the
			// `finally` block deletes.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Invoked nonvirtually, so the settings class's own `getProperty` body runs even
				// if a Java subclass overrides it.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// Wraps the returned reference, taking ownership of the local reference; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[global::Android.Runtime.Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy? GetSymbologySettingsProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, __args);
				// The returned settings object is wrapped as a `SymbologySettingsProxy`, owning
				// the local reference, or null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void SetPropertyProxy (string? name, global::Java.Lang.Object? value)
		{
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Like `getProperty`, this is called nonvirtually against the settings class's own
				// implementation.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
