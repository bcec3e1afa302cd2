/*
 * Binds the Java barcode-selection settings class and adds a managed layer that converts values in
 * both directions. Public members convert their inputs and outputs and delegate to a matching
 * *Proxy member, which makes the JNI call through the shared _members table. The conversions are
 * TimeSpan to TimeInterval seconds, managed Symbology to native via ToNative/FromNative, and other
 * values via AndroidTypeConversion. Property lookups treat a null result or a Java Integer equal
 * to PropertyNotFound as a missing property. The selection type is cached in a managed field next
 * to the Java value, so reading SelectionType never calls Java. Instances come from the two JNI
 * constructors, CreateProxy, FromJson, or an existing Java reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Convert = System.Convert;
using TimeSpan = System.TimeSpan;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw: this type binds the existing Java class, and no Java callable wrapper is
    /// generated for it.
    /// </summary>
    [global::Android.Runtime.Register (
        "com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionSettingsProxy : Java.Lang.Object,
        global::Evsanix.DataCapture.Barcode.Selection.Capture.Internals.IBarcodeSelectionSettings,
        Evsanix.DataCapture.Common.Internals.IOwner<BarcodeSelectionSettings>
    {
        /// <summary>
        /// Sentinel compared with the Java Integer that getProperty returns; a property whose real
        /// value is the integer -1 is therefore also reported as missing by every accessor here.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        /// <summary>
        /// Member table tied to the Java class name and this type; every JNI call in the class
        /// looks up its method through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", typeof (BarcodeSelectionSettingsProxy));

        /// <summary>
        /// Written only by the SelectionType setter; it stays null on instances from FromJson, the
        /// JNI-handle constructor or either public constructor until that setter runs, and
        /// UpdateFromJson does not refresh it.
        /// </summary>
        private IBarcodeSelectionType selectionType;

        /// <summary>
        /// Managed wrapper this proxy belongs to, assigned from outside; nothing in this class
        /// reads it.
        /// </summary>
        public BarcodeSelectionSettings Owner { get; set; }

        public TimeSpan CodeDuplicateFilter
        {
            // Reads the Java interval in seconds and widens it to double; for example 0.5 becomes
            // a TimeSpan of 500 ms.
            get => TimeSpan.FromSeconds((double)CodeDuplicateFilterProxy.AsSeconds());
            // TotalSeconds is narrowed to float before reaching Java, e.g. 1.5 s becomes 1.5f;
            // precision beyond float is lost, so a value read back can differ slightly from the
            // one set.
            set => CodeDuplicateFilterProxy = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
        }

        public ICollection<Symbology> EnabledSymbologies
        {
            get
            {
                // Each read makes a JNI call and converts every native symbology; the new HashSet
                // collapses duplicates and is a standalone snapshot, so changing it does not
                // enable or disable anything.
                var symbologies = EnabledSymbologiesProxy.Select(s => s.FromNative());
                return new HashSet<Symbology>(symbologies);
            }
        }

        public IBarcodeSelectionType SelectionType
        {
            get => selectionType;
            set
            {
                // Java is updated before the cache, so if GetProxy or the JNI call throws, the
                // cached selectionType keeps its previous value.
                SelectionTypeProxy = value.GetProxy();
                selectionType = value;
            }
        }

        public static BarcodeSelectionSettingsProxy CreateProxy()
        {
            // The parameterless constructor creates the Java object first; the initializer then
            // runs the SelectionType setter, so both Java and the cache start with a tap
            // selection.
            var proxy = new BarcodeSelectionSettingsProxy()
            {
                SelectionType = new BarcodeSelectionTapSelection(new BarcodeSelectionTapSelectionProxy())
            };
            return proxy;
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // ToHashSet drops duplicate native values before the Java Set is built from them.
            var convertedSymbologies = symbologies.Select(s => s.ToNative()).ToHashSet();
            EnableSymbologiesProxy(convertedSymbologies);
        }

        /// <summary>
        /// Converts the managed symbology to its native counterpart and forwards the flag
        /// unchanged.
        /// </summary>
        public void EnableSymbology(Symbology symbology, bool enabled) =>
            EnableSymbologyProxy(symbology.ToNative(), enabled);

        /// <summary>
        /// The untyped lookup returns the raw Java object without conversion. Both a Java null and
        /// the sentinel Integer come back as null, so a missing property and a property set to -1
        /// look the same.
        /// </summary>
        public object GetProperty(string name)
        {
            var result = GetPropertyProxy(name);
            return result is Integer @int && @int.IntValue() == PropertyNotFound
                ? null
                : result;
        }

        public T GetProperty<T>(string name)
        {
            var result = GetPropertyProxy(name);
            // Unlike the untyped overload, a missing property here is an error: null or the
            // sentinel throws ArgumentException naming the property; any other value goes through
            // ConvertFromNative<T>.
            if (result == null || (result is Integer @int && @int.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return AndroidTypeConversion.ConvertFromNative<T>(result);
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));

        public void SetProperty(string name, object value)
        {
            // The value is converted to a Java object before the name and value cross JNI in
            // SetPropertyProxy.
            var convertedValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyProxy(name, convertedValue);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // result starts as default(T), so every false return leaves it at that value.
            result = default(T);
            var jniResult = GetPropertyProxy(name);
            // Missing properties return false without attempting a conversion; otherwise both the
            // result and the success flag come from TryConvertFromNative.
            if (jniResult == null || (jniResult is Integer @int && @int.IntValue() == PropertyNotFound))
            {
                return false;
            }

            return AndroidTypeConversion.TryConvertFromNative(jniResult, out result);
        }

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
        /// handle.
        /// </summary>
        internal BarcodeSelectionSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/constructor[@name='BarcodeSelectionSettings' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BarcodeSelectionSettingsProxy ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that already has a handle is already bound, so no second Java object is
            // created.
            if (base.Handle != IntPtr.Zero) {
                return;
            }

            const string __id = "()V";
            // Allocation, handle binding and the Java constructor call must happen in this order;
            // SetHandle binds the new object to this peer before FinishCreateInstance runs the
            // constructor on it.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), null);
            base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/constructor[@name='BarcodeSelectionSettings' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.CapturePreset&gt;']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Set;)V", "")]
        public unsafe BarcodeSelectionSettingsProxy (System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> capturePresets)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (base.Handle != IntPtr.Zero) {
                return;
            }

            // Builds a local Java Set from the managed collection to pass as the single
            // constructor argument.
            var native_capturePresets = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset>.ToLocalJniHandle (capturePresets);
            try {
                const string __id = "(Ljava/util/Set;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_capturePresets);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), __args);
                base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // The local Set reference is released even when construction throws; KeepAlive
                // holds the managed collection until the call has finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_capturePresets);
                global::System.GC.KeepAlive (capturePresets);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
        [global::Android.Runtime.RegisterAttribute ("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy (System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> symbologies)
        {
            // Same local-Set pattern as the constructor: build it, pass it, and delete the
            // reference in finally.
            var native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (symbologies);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_symbologies);
                const string __id = "enableSymbologies.(Ljava/util/Set;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
                global::System.GC.KeepAlive (symbologies);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='enableSymbology' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology, bool enabled)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null symbology is passed to Java as null; the flag crosses as a JNI boolean.
                __args [0] = new JniArgumentValue (symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                __args [1] = new JniArgumentValue (enabled);
                const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (symbology);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;", "")]
        public static unsafe BarcodeSelectionSettingsProxy FromJson (string jsonData)
        {
            // Creates a local Java string, which the finally block deletes even when parsing
            // throws.
            var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonData);
                const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;";
                // Static call, so no instance is involved; the Java side builds the new settings
                // object.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned Java object; like the other constructors, it leaves the
                // cached selection type unset.
                return global::Java.Lang.Object.GetObject<BarcodeSelectionSettingsProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getCodeDuplicateFilter' and count(parameter)=0]"
        public unsafe TimeInterval CodeDuplicateFilterProxy
        {
            [global::Android.Runtime.RegisterAttribute ("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                const string __id = "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
                // The nonvirtual invocation binds to the method declared on the Java settings
                // class itself rather than dispatching to an override.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<TimeInterval>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.RegisterAttribute ("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    const string id = "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null interval is passed to Java as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // Keeps the TimeInterval peer alive until the JNI call returns.
                    GC.KeepAlive(value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
        public unsafe System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy {
    		[global::Android.Runtime.RegisterAttribute ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
        	get {
        		const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
        		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        		// The returned set takes over the local reference, so no explicit delete is
        		// needed.
        		return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string key)
        {
            // A local Java string for the key, released in finally whatever the outcome.
            var native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The property accessors above depend on a boxed Java integer coming back as an
                // Integer peer, so that their sentinel check can match.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getSelectionType' and count(parameter)=0]"
        public unsafe IBarcodeSelectionTypeProxy SelectionTypeProxy {
    		[global::Android.Runtime.RegisterAttribute ("getSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;", "")]
        	get {
        		const string __id = "getSelectionType.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;";
        		// Reads the live Java value, independent of the cached field that the
        		// SelectionType getter returns.
        		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        		return global::Java.Lang.Object.GetObject<IBarcodeSelectionTypeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        	}

        	[global::Android.Runtime.RegisterAttribute ("setSelectionType", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;)V", "")]
        	set {
                try {
                    const string __id = "setSelectionType.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null selection type is passed to Java as null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getSingleBarcodeAutoDetection' and count(parameter)=0]"
        public unsafe bool SingleBarcodeAutoDetection {
    		[global::Android.Runtime.RegisterAttribute ("getSingleBarcodeAutoDetection", "()Z", "")]
        	get {
        		const string __id = "getSingleBarcodeAutoDetection.()Z";
        		// Plain boolean getter with virtual dispatch; nothing needs releasing afterward.
        		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        		return __rm;
        	}

        	[global::Android.Runtime.RegisterAttribute ("setSingleBarcodeAutoDetection", "(Z)V", "")]
        	set {
                // Only a bool crosses JNI, so no reference needs cleanup and no try/finally is
                // used.
                const string __id = "setSingleBarcodeAutoDetection.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getSwipeGesturesEnabled' and count(parameter)=0]"
        public unsafe bool SwipeGesturesEnabled {
    		[global::Android.Runtime.RegisterAttribute ("getSwipeGesturesEnabled", "()Z", "")]
        	get {
        		const string __id = "getSwipeGesturesEnabled.()Z";
        		// Same boolean getter pattern as SingleBarcodeAutoDetection.
        		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        		return __rm;
        	}

        	[global::Android.Runtime.RegisterAttribute ("setSwipeGesturesEnabled", "(Z)V", "")]
        	set {
                // Same boolean setter pattern: one bool argument, no references to release.
                const string __id = "setSwipeGesturesEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
        [global::Android.Runtime.RegisterAttribute ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy GetSymbologySettingsProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null symbology is passed to Java as null.
                __args [0] = new JniArgumentValue (symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the Java settings in a peer; the managed GetSymbologySettings wraps that
                // peer in a new SymbologySettings on each call.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (symbology);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='getTapGestureForSelectionEnabled' and count(parameter)=0]"
        public unsafe bool TapGestureForSelectionEnabled {
    		[global::Android.Runtime.RegisterAttribute ("getTapGestureForSelectionEnabled", "()Z", "")]
        	get {
        		const string __id = "getTapGestureForSelectionEnabled.()Z";
        		// Same boolean getter pattern as the other gesture flags.
        		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        		return __rm;
        	}

        	[global::Android.Runtime.RegisterAttribute ("setTapGestureForSelectionEnabled", "(Z)V", "")]
        	set {
                // Same boolean setter pattern: one bool argument, no cleanup.
                const string __id = "setTapGestureForSelectionEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        	}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.RegisterAttribute ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            // A local Java string for the name, deleted in finally.
            var nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(nativeName);
                // A null value, for example one that ConvertToNative maps to null, is passed to
                // Java as null.
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                // Keeps the value's peer alive until setProperty has returned.
                GC.KeepAlive(value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSettings']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson (string jsonData)
        {
            // Applies the JSON to this existing Java object in place; the cached selectionType
            // field is not updated by this call.
            var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonData);
                const string __id = "updateFromJson.(Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
            }
        }
    }
}
