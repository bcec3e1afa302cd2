/*
 * Marked obsolete in favor of IBarcodeFindCameraManager, this abstract Java-backed class declares
 * no members of its own, and its only constructor is internal and parameterless.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	[Register ("mono/internal/com/evsanix/datacapture/barcode/internal/module/find/capture/BarcodeFindCameraManager", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager' type. This class will be removed in a future release.")]
	public abstract class BarcodeFindCameraManager : global::Java.Lang.Object {
		/// <summary>
		/// Does nothing beyond the base Java.Lang.Object construction.
		/// </summary>
		internal BarcodeFindCameraManager ()
		{
		}
	}
}
