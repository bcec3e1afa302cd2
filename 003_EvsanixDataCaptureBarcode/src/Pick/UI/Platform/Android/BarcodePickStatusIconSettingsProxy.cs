/*
 * Wraps a Java status-icon settings object and exposes three numeric settings (highlight-size
 * ratio, minimum size, maximum size) as C# properties. Every get and set is forwarded over JNI to
 * the Java peer, so no setting value is stored on the managed side. The interface properties
 * delegate to the matching *Proxy properties. Those look up Java methods by name-and-signature
 * strings in the shared static _members table. A wrapper comes either from an existing Java
 * reference or from the parameterless constructor, which creates a new Java object, and it also
 * records a managed owner object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings", DoNotGenerateAcw=true)]
	internal sealed class BarcodePickStatusIconSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Internals.IBarcodePickStatusIconSettings, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings> {
		/// <summary>
		/// Owner reads back from this handler, and within this class only the explicit SetOwner
		/// implementation below writes to it.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings> ownershipHandler = new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings> ();
		public global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings Owner {
			get { return ownershipHandler.Owner; }
		}

		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through an
		/// IOwnedBy reference, not through the class type.
		/// </summary>
		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings>.SetOwner (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings owner) {
			ownershipHandler.SetOwner (owner);
		}

		/// <summary>
		/// No backing field exists, so a read returns whatever the Java object currently holds,
		/// including changes made from the Java side.
		/// </summary>
		public float RatioToHighlightSize {
			get { return RatioToHighlightSizeProxy; }
			set { RatioToHighlightSizeProxy = value; }
		}

		public int MinSize {
			get { return MinSizeProxy; }
			set { MinSizeProxy = value; }
		}

		public int MaxSize {
			get { return MaxSizeProxy; }
			set { MaxSizeProxy = value; }
		}

		/// <summary>
		/// Gives the JNI class handle that _members resolved for the Java class; ThresholdClass
		/// returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		internal BarcodePickStatusIconSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every method-id string in this class is resolved against this table, so its class name
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings", typeof (BarcodePickStatusIconSettingsProxy));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/constructor[@name='BarcodePickStatusIconSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodePickStatusIconSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already bound a handle, the Java object exists, and creating another one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The order matters: StartCreateInstance yields the new Java object reference for
				// the "()V" constructor, and SetHandle binds it before FinishCreateInstance runs,
				// so that call receives an already-bound wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which becomes
				// responsible for releasing it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe int MaxSizeProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()I", "")]
			get {
				// The id joins the Java method name with its JNI signature, where "()I" means no
				// arguments and an int result; lookup fails unless both parts match.
				const string __id = "getMaxSize.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='setMaxSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxSize", "(I)V", "")]
			set {
				const string __id = "setMaxSize.(I)V";
				try {
					// A one-slot argument block on the stack holds the int; no range check happens
					// here, so negative values or a value below MinSize reach Java unchanged.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe int MinSizeProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='getMinSize' and count(parameter)=0]"
			[Register ("getMinSize", "()I", "")]
			get {
				// Same pattern as getMaxSize: the call dispatches on the Java object and returns
				// its int.
				const string __id = "getMinSize.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='setMinSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinSize", "(I)V", "")]
			set {
				// As with setMaxSize, the value is passed through as-is, with no validation
				// against MaxSize.
				const string __id = "setMinSize.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe float RatioToHighlightSizeProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='getRatioToHighlightSize' and count(parameter)=0]"
			[Register ("getRatioToHighlightSize", "()F", "")]
			get {
				// "()F" marks a float result, so the single-precision invoke variant is used.
				const string __id = "getRatioToHighlightSize.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='setRatioToHighlightSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRatioToHighlightSize", "(F)V", "")]
			set {
				const string __id = "setRatioToHighlightSize.(F)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The float goes to Java unchanged; for example 0.5f arrives as 0.5, and NaN
					// or negative values are not filtered here.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/class[@name='BarcodePickStatusIconSettings']/method[@name='_impl' and count(parameter)=0]"
		[Register ("_impl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings _impl ()
		{
			// The return-type descriptor is part of the lookup key, so it must name the internal
			// native settings class exactly.
			const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned handle in the managed native-settings type, and
				// TransferLocalRef lets that wrapper own and release the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
