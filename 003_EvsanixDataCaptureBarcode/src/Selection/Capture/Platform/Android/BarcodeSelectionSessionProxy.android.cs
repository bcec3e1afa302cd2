/*
 * Wraps an existing Java barcode-selection session for managed code through JNI. The raw proxy
 * members call Java methods by "name.signature" strings through the shared _members table. The
 * public members above them turn the results into managed types. The three barcode-list properties
 * fetch the matching Java list on every access and wrap each BarcodeProxy element in a new
 * Barcode. GetCount goes the other way: it unwraps a Barcode to its proxy before the call.
 * Instances come only from an existing Java reference, because no constructor here creates a Java
 * session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated, so this type binds the
    /// existing Java class instead of defining a new Java class.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", DoNotGenerateAcw=true)]
    internal sealed class BarcodeSelectionSessionProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Internals.IBarcodeSelectionSession, Evsanix.DataCapture.Common.Internals.IOwner<BarcodeSelectionSession>
    {
        /// <summary>
        /// Member table tied to the Java class name and this managed type; every JNI call below
        /// finds its method through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", typeof (BarcodeSelectionSessionProxy));

        /// <summary>
        /// Managed wrapper this proxy belongs to, assigned from outside; nothing in this class
        /// reads it.
        /// </summary>
        public BarcodeSelectionSession Owner { get; set; }

        /// <summary>
        /// Each read makes a JNI call and builds a new list of new Barcode wrappers, so two reads
        /// never return the same instances; read once into a local before looping.
        /// </summary>
        public IList<Barcode.Data.Barcode> NewlySelectedBarcodes => NewlySelectedBarcodesProxy.Select(b => new Barcode.Data.Barcode(b)).ToList();

        public IList<Barcode.Data.Barcode> NewlyUnselectedBarcodes => NewlyUnselectedBarcodesProxy.Select(b => new Barcode.Data.Barcode(b)).ToList();

        public IList<Barcode.Data.Barcode> SelectedBarcodes => SelectedBarcodesProxy.Select(b => new Barcode.Data.Barcode(b)).ToList();

        /// <summary>
        /// The cast requires barcode.Implementation to be a BarcodeProxy; any other type throws
        /// InvalidCastException, and a null barcode throws NullReferenceException before Java is
        /// reached.
        /// </summary>
        public int GetCount(Barcode.Data.Barcode barcode) => GetCountProxy((BarcodeProxy)barcode.Implementation);

        /// <summary>
        /// Raw JNI class handle of the bound Java class, taken from the shared member table.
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
        /// Binds to an existing Java object; transfer says whether this peer takes ownership of the
        /// handle or leaves it with the caller.
        /// </summary>
        internal BarcodeSelectionSessionProxy (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }
        public unsafe long FrameSequenceId {
    		[global::Android.Runtime.RegisterAttribute ("getFrameSequenceId", "()J", "")]
        	get {
        		const string __id = "getFrameSequenceId.()J";
        		// Virtual dispatch on the Java object; the null argument pointer matches the
        		// no-argument "()J" signature.
        		long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
        		return __rm;
        	}
        }
        public unsafe int LastProcessedFrameId {
    		[global::Android.Runtime.RegisterAttribute ("getLastProcessedFrameId", "()I", "")]
        	get {
        		const string __id = "getLastProcessedFrameId.()I";
        		int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        		return __rm;
        	}
        }
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> NewlySelectedBarcodesProxy {
    		[global::Android.Runtime.RegisterAttribute ("getNewlySelectedBarcodes", "()Ljava/util/List;", "")]
        	get {
        		const string __id = "getNewlySelectedBarcodes.()Ljava/util/List;";
        		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        		// TransferLocalRef hands the local reference to the returned list, so no explicit
        		// DeleteLocalRef is needed here.
        		return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        	}
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> NewlyUnselectedBarcodesProxy {
    		[global::Android.Runtime.RegisterAttribute ("getNewlyUnselectedBarcodes", "()Ljava/util/List;", "")]
        	get {
        		const string __id = "getNewlyUnselectedBarcodes.()Ljava/util/List;";
        		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        		return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        	}
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> SelectedBarcodesProxy {
    		[global::Android.Runtime.RegisterAttribute ("getSelectedBarcodes", "()Ljava/util/List;", "")]
        	get {
        		const string __id = "getSelectedBarcodes.()Ljava/util/List;";
        		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        		return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getCount' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
        [global::Android.Runtime.RegisterAttribute ("getCount", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)I", "")]
        public unsafe int GetCountProxy (BarcodeProxy barcode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed barcode is passed to Java as a null reference rather than failing
                // here.
                __args [0] = new JniArgumentValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
                const string __id = "getCount.(Lcom/evsanix/datacapture/barcode/data/Barcode;)I";
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the managed peer and its handle alive until the JNI call has returned.
                global::System.GC.KeepAlive (barcode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("reset", "()V", "")]
        public unsafe void Reset ()
        {
            const string __id = "reset.()V";
            // Void call with no arguments; any effect happens only on the Java side.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='selectUnselectedBarcodes' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("selectUnselectedBarcodes", "()V", "")]
        public unsafe void SelectUnselectedBarcodes ()
        {
            const string __id = "selectUnselectedBarcodes.()V";
            // Same no-argument void pattern as Reset, through its own method signature.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='toJson' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // GetString takes over the returned local reference, releases it, and yields a managed
            // string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
