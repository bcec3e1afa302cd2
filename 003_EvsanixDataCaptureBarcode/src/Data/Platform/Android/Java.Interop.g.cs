#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", DoNotGenerateAcw=true)]
	internal sealed class ArucoDictionaryPreset : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", typeof (ArucoDictionaryPreset));
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_4X4_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset4x4250 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_4X4_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_100")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x5100 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_100.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_1000")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x51000 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_1000.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_1023")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x51023 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_1023.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x5250 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_50")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x550 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_50.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_6X6_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset6x6250 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_6X6_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ArucoDictionaryPreset (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ValueOf (string name)
		{
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset[] Values ()
		{
			return (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset));
		}

	}
}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CapturePreset", DoNotGenerateAcw=true)]
	internal sealed class CapturePreset : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/CapturePreset", typeof (CapturePreset));
		[global::Android.Runtime.Register ("HEALTHCARE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Healthcare {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("HEALTHCARE.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LOGISTICS")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Logistics {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("LOGISTICS.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MANUFACTURING")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Manufacturing {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("MANUFACTURING.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("RETAIL")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Retail {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("RETAIL.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("TRANSPORT")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Transport {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("TRANSPORT.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CapturePreset (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset ValueOf (string name)
		{
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset[] Values ()
		{
			return (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset));
		}

	}
}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Checksum", DoNotGenerateAcw=true)]
	internal sealed class Checksum : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/Checksum", typeof (Checksum));
		[global::Android.Runtime.Register ("MOD10")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD103")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod103 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD103.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD10_AND_MOD10")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10AndMod10 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD10_AND_MOD11")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10AndMod11 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD11")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod11 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD16")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod16 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD16.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD43")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod43 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD43.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MOD47")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod47 {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD47.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Checksum (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum ValueOf (string name)
		{
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum[] Values ()
		{
			return (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/Checksum;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum));
		}

	}
}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Cluster", DoNotGenerateAcw=true)]
	internal sealed class Cluster : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/Cluster", typeof (Cluster));
		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Cluster (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> Barcodes {
			[global::Android.Runtime.Register ("getBarcodes", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcodes.()Ljava/util/List;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CodeDuplicate", DoNotGenerateAcw=true)]
	internal sealed class CodeDuplicate : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/CodeDuplicate", typeof (CodeDuplicate));
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CodeDuplicate Instance {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CodeDuplicate> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/data/CodeDuplicate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CodeDuplicate (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval DefaultDuplicateFilter {
			[global::Android.Runtime.Register ("getDefaultDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (_members.StaticMethods.InvokeObjectMethod ("getDefaultDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval ReportDataAndSymbologyOnlyOnce {
			[global::Android.Runtime.Register ("getReportDataAndSymbologyOnlyOnce", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (_members.StaticMethods.InvokeObjectMethod ("getReportDataAndSymbologyOnlyOnce.()Lcom/evsanix/datacapture/core/time/TimeInterval;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeFlag", DoNotGenerateAcw=true)]
	internal sealed class CompositeFlag : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeFlag", typeof (CompositeFlag));
		[global::Android.Runtime.Register ("GS1_TYPE_A")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeA {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("GS1_TYPE_B")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeB {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_B.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("GS1_TYPE_C")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeC {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_C.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LINKED")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Linked {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("LINKED.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NONE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag None {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Unknown {
			get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated, and we don't always have a handy arg name")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CompositeFlag (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag ValueOf (string name)
		{
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag[] Values ()
		{
			return (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag));
		}

	}
}
#pragma warning restore CS1591
