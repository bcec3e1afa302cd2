/*
 * Maps slash-separated Java class names from the barcode packages to managed type names, and
 * resolves those names to Type objects for TypeManager. RegisterPackages gives TypeManager 34
 * package names and 34 lookup callbacks, paired by position. When a callback runs, it first fills
 * its package's static table of "java:managed" strings if that table is still null. It then hands
 * the table and the requested class name to Lookup. Lookup asks TypeManager for the managed name
 * paired with the Java name and turns it into a Type with Type.GetType, returning null when either
 * step finds nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Has no instance members. All of its state is the static table fields below, and only the
	/// lookup callbacks assign them. The callbacks are private and are reachable only through the
	/// delegates that RegisterPackages hands to TypeManager, so no table can be built before that
	/// registration.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each field caches the table for one package and stays null until the matching callback
		/// first runs. After that, the same array is passed to Lookup on every call. A field's name
		/// is its package path with "/" turned into "_", so batch/capture caches in
		/// package_com_evsanix_datacapture_barcode_batch_capture_mappings. Fields for packages
		/// whose classes are never requested stay null.
		/// </summary>
		static string[] package_com_evsanix_datacapture_barcode_batch_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_batch_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_batch_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_ui_annotations_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_ui_annotations_info_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_ui_annotations_popover_mappings;
		/// <summary>
		/// Declared after the three annotations fields to follow the registered package list, where
		/// check/ui comes after its own subpackages. Field order has no effect at run time, because
		/// none of these fields has an initializer.
		/// </summary>
		static string[] package_com_evsanix_datacapture_barcode_check_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_check_ui_highlight_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_list_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_map_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_ui_view_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings;
		static string[] package_com_evsanix_datacapture_barcode_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_filter_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_ui_mappings;
		/// <summary>
		/// Caches the table for the top-level ui/overlay package, which shares its leaf name with
		/// the batch, filter and selection overlay packages. Those each have their own field above,
		/// so the four tables never mix.
		/// </summary>
		static string[] package_com_evsanix_datacapture_barcode_ui_overlay_mappings;

		/// <summary>
		/// Both arrays must keep the same length and order, because TypeManager pairs them by
		/// index. Index 0 pairs batch/capture with its callback, index 17 pairs data, and index 33
		/// pairs ui/overlay. Adding a name without adding its callback at the same index shifts
		/// every later pairing. A package's classes would then be searched in another package's
		/// table, where no Java name matches, and come back null. No table is built here; only the
		/// delegates are handed over.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Package names use the slash-separated JNI form, as in
			// "com/evsanix/datacapture/barcode/capture", not the dotted Java form.
			TypeManager.RegisterPackages (new string[] {
			"com/evsanix/datacapture/barcode/batch/capture",
			"com/evsanix/datacapture/barcode/batch/data",
			"com/evsanix/datacapture/barcode/batch/ui/overlay",
			"com/evsanix/datacapture/barcode/capture",
			"com/evsanix/datacapture/barcode/check/capture",
			"com/evsanix/datacapture/barcode/check/feedback",
			"com/evsanix/datacapture/barcode/check/ui/annotations",
			"com/evsanix/datacapture/barcode/check/ui/annotations/info",
			"com/evsanix/datacapture/barcode/check/ui/annotations/popover",
			"com/evsanix/datacapture/barcode/check/ui",
			"com/evsanix/datacapture/barcode/check/ui/highlight",
			"com/evsanix/datacapture/barcode/count/capture",
			"com/evsanix/datacapture/barcode/count/capture/list",
			"com/evsanix/datacapture/barcode/count/capture/map",
			"com/evsanix/datacapture/barcode/count/feedback",
			"com/evsanix/datacapture/barcode/count/ui/view",
			"com/evsanix/datacapture/barcode/count/ui/view/status",
			"com/evsanix/datacapture/barcode/data",
			"com/evsanix/datacapture/barcode/feedback",
			"com/evsanix/datacapture/barcode/filter/capture",
			"com/evsanix/datacapture/barcode/filter/ui/overlay",
			"com/evsanix/datacapture/barcode/find/capture",
			"com/evsanix/datacapture/barcode/find/feedback",
			"com/evsanix/datacapture/barcode/find/ui",
			"com/evsanix/datacapture/barcode/pick/capture",
			"com/evsanix/datacapture/barcode/pick/data",
			"com/evsanix/datacapture/barcode/pick/ui",
			"com/evsanix/datacapture/barcode/selection/capture",
			"com/evsanix/datacapture/barcode/selection/feedback",
			"com/evsanix/datacapture/barcode/selection/ui/overlay",
			"com/evsanix/datacapture/barcode/spark/capture",
			"com/evsanix/datacapture/barcode/spark/feedback",
			"com/evsanix/datacapture/barcode/spark/ui",
			"com/evsanix/datacapture/barcode/ui/overlay",
		}, new Converter<string, Type> [] {
			lookup_com_evsanix_datacapture_barcode_batch_capture_package,
			lookup_com_evsanix_datacapture_barcode_batch_data_package,
			lookup_com_evsanix_datacapture_barcode_batch_ui_overlay_package,
			lookup_com_evsanix_datacapture_barcode_capture_package,
			lookup_com_evsanix_datacapture_barcode_check_capture_package,
			lookup_com_evsanix_datacapture_barcode_check_feedback_package,
			lookup_com_evsanix_datacapture_barcode_check_ui_annotations_package,
			lookup_com_evsanix_datacapture_barcode_check_ui_annotations_info_package,
			lookup_com_evsanix_datacapture_barcode_check_ui_annotations_popover_package,
			lookup_com_evsanix_datacapture_barcode_check_ui_package,
			lookup_com_evsanix_datacapture_barcode_check_ui_highlight_package,
			lookup_com_evsanix_datacapture_barcode_count_capture_package,
			lookup_com_evsanix_datacapture_barcode_count_capture_list_package,
			lookup_com_evsanix_datacapture_barcode_count_capture_map_package,
			lookup_com_evsanix_datacapture_barcode_count_feedback_package,
			lookup_com_evsanix_datacapture_barcode_count_ui_view_package,
			lookup_com_evsanix_datacapture_barcode_count_ui_view_status_package,
			lookup_com_evsanix_datacapture_barcode_data_package,
			lookup_com_evsanix_datacapture_barcode_feedback_package,
			lookup_com_evsanix_datacapture_barcode_filter_capture_package,
			lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package,
			lookup_com_evsanix_datacapture_barcode_find_capture_package,
			lookup_com_evsanix_datacapture_barcode_find_feedback_package,
			lookup_com_evsanix_datacapture_barcode_find_ui_package,
			lookup_com_evsanix_datacapture_barcode_pick_capture_package,
			lookup_com_evsanix_datacapture_barcode_pick_data_package,
			lookup_com_evsanix_datacapture_barcode_pick_ui_package,
			lookup_com_evsanix_datacapture_barcode_selection_capture_package,
			lookup_com_evsanix_datacapture_barcode_selection_feedback_package,
			lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package,
			lookup_com_evsanix_datacapture_barcode_spark_capture_package,
			lookup_com_evsanix_datacapture_barcode_spark_feedback_package,
			lookup_com_evsanix_datacapture_barcode_spark_ui_package,
			lookup_com_evsanix_datacapture_barcode_ui_overlay_package,
		});
		}

		/// <summary>
		/// IL2057 is the trimming warning for a Type.GetType call whose string argument the
		/// analyzer can't follow. The attribute only silences that warning and keeps no type alive.
		/// Every managed type named in these tables therefore has to be preserved some other way,
		/// or after trimming Type.GetType finds nothing and the lookup returns null.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// mappings is one package's whole table, and javaType is the full slash-separated Java
			// name passed in by the callback. LookupTypeMapping yields the managed name paired
			// with that Java name, or null when the table has no such entry. For
			// "com/evsanix/datacapture/barcode/batch/data/TrackedBarcode" against the batch/data
			// table, it yields
			// "Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy".
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null name returns null at once, so Type.GetType is called only for names found in
			// the table. The names carry no assembly part, so Type.GetType searches only the
			// calling assembly and the core library. This overload returns null instead of
			// throwing when the type isn't there. A callback can therefore return null either for
			// an unknown Java name or for a listed name whose managed type can't be found.
			return managedType != null ? Type.GetType (managedType) : null;
		}

		/// <summary>
		/// Lookup for the batch/capture package. klass is the full slash-separated Java class name,
		/// for example "com/evsanix/datacapture/barcode/batch/capture/BarcodeBatch". The package
		/// lookups that follow all share this shape.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_batch_capture_package (string klass)
		{
			// The null check and the assignment below are not under a lock, so two threads
			// entering together may each build an array. Both arrays hold the same strings, so
			// whichever one stays in the field gives the same answers. Every callback in this
			// class uses the same pattern.
			if (package_com_evsanix_datacapture_barcode_batch_capture_mappings == null) {
				// Each entry is "javaName:managedName", split at the colon. A "$" in the Java name
				// marks a nested class, and the managed side writes the nesting with "/", so
				// BarcodeBatchListener$DefaultImpls pairs with
				// IBarcodeBatchListenerProxy/DefaultImpls. In this table and every other one,
				// entries run in ordinal order of the Java name; keep new entries in that order.
				package_com_evsanix_datacapture_barcode_batch_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/batch/capture/BarcodeBatch:Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.BarcodeBatchProxy",
					"com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchLicenseInfo:Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.BarcodeBatchLicenseInfo",
					"com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener$DefaultImpls:Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.IBarcodeBatchListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSession:Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.BarcodeBatchSessionProxy",
					"com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings:Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.BarcodeBatchSettingsProxy",
				};
			}

			// Reached only after the field is non-null, so Lookup always gets a built table from
			// this callback. BarcodeBatchLicenseInfo pairs with a managed name without the Proxy
			// suffix, while its four siblings carry it. Managed names therefore can't be derived
			// from Java names by rule and must match the declared managed type exactly.
			return Lookup (package_com_evsanix_datacapture_barcode_batch_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 1. Its table has a single entry, so this callback returns null for any
		/// class name other than ".../batch/data/TrackedBarcode".
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_batch_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_batch_data_mappings == null) {
				package_com_evsanix_datacapture_barcode_batch_data_mappings = new string[] {
					"com/evsanix/datacapture/barcode/batch/data/TrackedBarcode:Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_batch_data_mappings, klass);
		}

		/// <summary>
		/// Serves index 2 with six entries, two of them nested classes.
		/// BarcodeBatchBasicOverlayStyleKt and BarcodeBatchBasicOverlayStyleKt$WhenMappings are
		/// separate entries, and the second pairs with a managed type nested in the first one's
		/// managed type.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_batch_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_batch_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_batch_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchAdvancedOverlayProxy",
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayProxy",
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener$DefaultImpls:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.IBarcodeBatchBasicOverlayListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle",
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyleKt:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyleKt",
					"com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyleKt$WhenMappings:Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyleKt/WhenMappings",
				};
			}

			// For ".../batch/ui/overlay/BarcodeBatchBasicOverlayStyle", this resolves a managed
			// name ending in BarcodeBatchBasicOverlayStyle with no Proxy suffix. The overlay class
			// beside it pairs with BarcodeBatchBasicOverlayProxy.
			return Lookup (package_com_evsanix_datacapture_barcode_batch_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Serves index 3, the capture package directly under barcode. Its table lists only Java
		/// names beginning with "com/evsanix/datacapture/barcode/capture/". The capture packages of
		/// batch, check, count, filter, find, pick, selection and spark have their own tables.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSettingsProxy",
					"com/evsanix/datacapture/barcode/capture/SymbologySettings:Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy",
				};
			}

			// BarcodeCaptureListener has no entry of its own, only its nested DefaultImpls, which
			// pairs with a type nested in IBarcodeCaptureListenerProxy. A request for the bare
			// listener name returns null from this table. Every listener in the other tables is
			// listed the same way, through DefaultImpls only.
			return Lookup (package_com_evsanix_datacapture_barcode_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 4 with four entries. The mode, its session and its settings each pair with
		/// a Proxy-suffixed name; for example, ".../check/capture/BarcodeCheckSession" pairs with
		/// "Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSessionProxy".
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/capture/BarcodeCheck:Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy",
					"com/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener$DefaultImpls:Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSession:Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSessionProxy",
					"com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings:Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSettingsProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_check_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 5. Its one entry pairs BarcodeCheckFeedback with BarcodeCheckFeedbackProxy,
		/// so every other check/feedback name returns null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback:Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android.BarcodeCheckFeedbackProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_check_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves index 6. All ten entries sit directly in check/ui/annotations. Classes from
		/// annotations/info and annotations/popover are listed in the tables for indexes 7 and 8,
		/// each cached in its own field.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_ui_annotations_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_ui_annotations_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_ui_annotations_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementDataHolder:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckBodyElementDataHolder",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementRowDataHolder:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckBodyElementRowDataHolder",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckHeaderFooterElementDataHolder:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckHeaderFooterElementDataHolder",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation$WhenMappings:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy/WhenMappings",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotationDataHolder:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationDataHolder",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckPopoverAnnotationProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation$Companion:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckPopoverAnnotationProxy/Companion",
					"com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckStatusIconAnnotation:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckStatusIconAnnotationProxy",
				};
			}

			// BarcodeCheckInfoAnnotation$WhenMappings and BarcodeCheckPopoverAnnotation$Companion
			// pair with types nested in the Proxy-suffixed managed classes. The "/" nesting
			// therefore hangs off BarcodeCheckInfoAnnotationProxy, not off a type named exactly
			// like the Java class. The four data-holder entries pair with plain names without the
			// suffix.
			return Lookup (package_com_evsanix_datacapture_barcode_check_ui_annotations_mappings, klass);
		}

		/// <summary>
		/// Serves index 7 with seven entries. Every Java name here starts with
		/// ".../check/ui/annotations/info/", and the managed names add an Info segment, as in
		/// Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_ui_annotations_info_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_ui_annotations_info_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_ui_annotations_info_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationFooterProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationHeaderProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener$DefaultImpls:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset$WhenMappings:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy/WhenMappings",
				};
			}

			// BarcodeCheckInfoAnnotationWidthPreset and its $WhenMappings are separate entries.
			// Because "$" sorts before any letter, the nested name falls right after its outer
			// class.
			return Lookup (package_com_evsanix_datacapture_barcode_check_ui_annotations_info_mappings, klass);
		}

		/// <summary>
		/// Serves index 8 with three entries. BarcodeCheckPopoverAnnotationAnchor pairs with a
		/// managed name without Proxy, while BarcodeCheckPopoverAnnotationButton pairs with one
		/// that has it. The suffix again can't be inferred from the Java name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_ui_annotations_popover_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_ui_annotations_popover_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_ui_annotations_popover_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationAnchor",
					"com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy",
					"com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener$DefaultImpls:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy/DefaultImpls",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_check_ui_annotations_popover_mappings, klass);
		}

		/// <summary>
		/// Serves index 9 and is registered after the three annotations packages, even though its
		/// path is their parent. Its managed names drop the Platform.Android segment, so
		/// ".../check/ui/BarcodeCheckView" pairs with
		/// "Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckView". Only BarcodeCheckViewSettings
		/// carries the Proxy suffix.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_ui_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/ui/BarcodeCheckView:Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckView",
					"com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults:Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckViewDefaults",
					"com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults$WhenMappings:Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckViewDefaults/WhenMappings",
					"com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings:Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckViewSettingsProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_check_ui_mappings, klass);
		}

		/// <summary>
		/// Serves index 10. BarcodeCheckHighlightProvider appears only through its Companion, which
		/// pairs with a type nested in IBarcodeCheckHighlightProviderProxy. A request for the
		/// provider name alone returns null from this table.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_check_ui_highlight_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_check_ui_highlight_mappings == null) {
				package_com_evsanix_datacapture_barcode_check_ui_highlight_mappings = new string[] {
					"com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlight:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightProxy",
					"com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy",
					"com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Companion:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy/Companion",
					"com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckRectangleHighlight:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckRectangleHighlightProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_check_ui_highlight_mappings, klass);
		}

		/// <summary>
		/// Serves index 11 with seven entries. BarcodeCountSettings and
		/// BarcodeCountSettings$Companion are separate entries that resolve to
		/// BarcodeCountSettingsProxy and to the Companion nested in it. BarcodeClusterEditor pairs
		/// with a plain name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/capture/BarcodeClusterEditor:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeClusterEditor",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCount:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.IBarcodeCountListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSessionProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy/Companion",
					"com/evsanix/datacapture/barcode/count/capture/Coordinate2d:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.Coordinate2dProxy",
				};
			}

			// For ".../count/capture/Coordinate2d", the table yields the Coordinate2dProxy name in
			// Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android. For
			// ".../count/capture/BarcodeCountListener" it yields nothing, since only the nested
			// DefaultImpls is listed.
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 12. Java names here carry an extra /list segment, and managed names a
		/// matching List segment. For example, ".../count/capture/list/TargetBarcode" pairs with
		/// "Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.TargetBarcodeProxy".
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_list_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_list_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_capture_list_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListProxy",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListSessionProxy",
					"com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.TargetBarcodeProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_list_mappings, klass);
		}

		/// <summary>
		/// Serves index 13 with two entries. BarcodeSpatialGridElement starts with
		/// BarcodeSpatialGrid but is held as its own entry with its own Proxy type.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_map_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_map_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_capture_map_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid:Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy",
					"com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement:Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridElementProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_map_mappings, klass);
		}

		/// <summary>
		/// Serves index 14. Only BarcodeCountFeedback is listed, so any other count/feedback name
		/// returns null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback:Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android.BarcodeCountFeedbackProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_count_feedback_mappings, klass);
		}

		/// <summary>
		/// Managed names in this table sit in the Evsanix.DataCapture.Barcode.Count.UI namespace
		/// rather than under a Platform.Android namespace.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_ui_view_package (string klass)
		{
			// Serves index 15 with eight entries. BarcodeCountView and
			// BarcodeCountView$WhenMappings pair with the view type and a type nested in it. The
			// two listener entries pair with DefaultImpls nested in IBarcodeCountViewListenerProxy
			// and IBarcodeCountViewUiListenerProxy.
			if (package_com_evsanix_datacapture_barcode_count_ui_view_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_ui_view_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountNotInListActionSettingsProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettingsProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView$WhenMappings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView/WhenMappings",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy/DefaultImpls",
				};
			}

			// The managed namespace is Count.UI with no View segment, although the Java path ends
			// in /ui/view. The status table at index 16 uses Count.UI.Platform.Android below it.
			return Lookup (package_com_evsanix_datacapture_barcode_count_ui_view_mappings, klass);
		}

		/// <summary>
		/// Serves index 16. The Java path adds /status under count/ui/view, but the managed names
		/// sit in Evsanix.DataCapture.Barcode.Count.UI.Platform.Android, with neither a View nor a
		/// Status segment. So ".../status/BarcodeCountStatusItem" pairs with
		/// "Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusItemProxy", and
		/// the namespace can't be built from the Java path.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_ui_view_status_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings = new string[] {
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusItemProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProviderCallbackProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultAbortProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultErrorProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultSuccessProxy",
				};
			}

			// The result variants Abort, Error and Success are listed as separate top-level
			// classes beside BarcodeCountStatusResult, not as nested "$" entries. Each resolves to
			// its own Proxy type.
			return Lookup (package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings, klass);
		}

		/// <summary>
		/// Serves index 17 with 17 entries, the largest table after pick/ui. ArucoDictionary,
		/// ArucoMarker, Barcode, LocalizedOnlyBarcode and the two description classes pair with
		/// Proxy names. The other eleven pair with plain names, so the suffix varies entry by
		/// entry.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_data_mappings == null) {
				package_com_evsanix_datacapture_barcode_data_mappings = new string[] {
					"com/evsanix/datacapture/barcode/data/ArucoDictionary:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryProxy",
					"com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset",
					"com/evsanix/datacapture/barcode/data/ArucoMarker:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoMarkerProxy",
					"com/evsanix/datacapture/barcode/data/Barcode:Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy",
					"com/evsanix/datacapture/barcode/data/CapturePreset:Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset",
					"com/evsanix/datacapture/barcode/data/Checksum:Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum",
					"com/evsanix/datacapture/barcode/data/Cluster:Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster",
					"com/evsanix/datacapture/barcode/data/CodeDuplicate:Evsanix.DataCapture.Barcode.Data.Platform.Android.CodeDuplicate",
					"com/evsanix/datacapture/barcode/data/CompositeFlag:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag",
					"com/evsanix/datacapture/barcode/data/CompositeType:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeTypeDescriptionProxy",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification:Evsanix.DataCapture.Barcode.Data.Platform.Android.Ean13UpcaClassification",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion:Evsanix.DataCapture.Barcode.Data.Platform.Android.Ean13UpcaClassification/Companion",
					"com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode:Evsanix.DataCapture.Barcode.Data.Platform.Android.LocalizedOnlyBarcodeProxy",
					"com/evsanix/datacapture/barcode/data/StructuredAppendData:Evsanix.DataCapture.Barcode.Data.Platform.Android.StructuredAppendData",
					"com/evsanix/datacapture/barcode/data/Symbology:Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription:Evsanix.DataCapture.Barcode.Data.Platform.Android.SymbologyDescriptionProxy",
				};
			}

			// Symbology and SymbologyDescription are two entries even though one name begins with
			// the other. ".../data/Symbology" yields
			// "Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology", and
			// ".../data/SymbologyDescription" yields the name ending in SymbologyDescriptionProxy.
			// Ean13UpcaClassification$Companion likewise pairs with its own nested type.
			return Lookup (package_com_evsanix_datacapture_barcode_data_mappings, klass);
		}

		/// <summary>
		/// Serves index 18, the feedback package directly under barcode. Its one entry is
		/// BarcodeCaptureFeedback. The check, count, find, selection and spark feedback classes are
		/// listed in their own tables.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback:Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves index 19 with two entries. BarcodeFilterSettings pairs with a Proxy name, and
		/// NativeBarcodeFilterSettings with a plain one.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_filter_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_filter_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_filter_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings:Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy",
					"com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings:Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_filter_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 20 with nine entries. Nesting here reaches two levels:
		/// BarcodeFilterHighlightType$Companion$WhenMappings pairs with
		/// BarcodeFilterHighlightTypeProxy/Companion/WhenMappings, each "$" becoming one "/". The
		/// three Native entries pair with plain names.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsBrushProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$Companion:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/Companion",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$Companion$WhenMappings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/Companion/WhenMappings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$WhenMappings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/WhenMappings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterHighlightType",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettingsBrush",
				};
			}

			// In ordinal order, "$Companion" precedes "$Companion$WhenMappings", which precedes
			// "$WhenMappings", matching the order of the entries above.
			return Lookup (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Serves index 21 with eight entries. BarcodeFindKt and KeyableByteArray pair with plain
		/// managed names. The other six pair with Proxy names, the listener one through
		/// IBarcodeFindListenerProxy/DefaultImpls.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_find_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFind:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItem:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemContentProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemSearchOptionsProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindKt:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindKt",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener$DefaultImpls:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindSettingsProxy",
					"com/evsanix/datacapture/barcode/find/capture/KeyableByteArray:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.KeyableByteArray",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_find_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 22. Only BarcodeFindFeedback is listed, so any other find/feedback name
		/// returns null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_find_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback:Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android.BarcodeFindFeedbackProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_find_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves index 23 with seven entries, whose managed names sit in
		/// Evsanix.DataCapture.Barcode.Find.UI without Platform.Android. The two handler Companions
		/// pair with types nested in IPreviewResolutionRatioHandler and IScreenSizeCategoryHandler.
		/// Those interface names lack the Proxy suffix that the listener interfaces carry
		/// elsewhere.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_find_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_ui_mappings = new string[] {
					"com/evsanix/datacapture/barcode/find/ui/BarcodeFindView:Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView",
					"com/evsanix/datacapture/barcode/find/ui/BarcodeFindView$WhenMappings:Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView/WhenMappings",
					"com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings:Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettingsProxy",
					"com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler$Companion:Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler/Companion",
					"com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory:Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory",
					"com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory$Companion:Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory/Companion",
					"com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler$Companion:Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler/Companion",
				};
			}

			// ScreenSizeCategory, ScreenSizeCategory$Companion and
			// ScreenSizeCategoryHandler$Companion are three separate entries. A request for
			// ".../find/ui/ScreenSizeCategory$Companion" yields the Companion nested in
			// ScreenSizeCategory, not the handler's.
			return Lookup (package_com_evsanix_datacapture_barcode_find_ui_mappings, klass);
		}

		/// <summary>
		/// Serves index 24 with ten entries. BarcodePickListener and BarcodePickScanningListener
		/// each appear only through DefaultImpls. BarcodePickSelectItemActionCallbackKt is the one
		/// entry with a plain managed name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_pick_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePick:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallbackKt:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSelectItemActionCallbackKt",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSession:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSettingsProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickState:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_pick_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 25 with four entries, all paired with Proxy names.
		/// BarcodePickProductProviderCallbackItem extends the name
		/// BarcodePickProductProviderCallback but is a separate entry.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_pick_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_data_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_data_mappings = new string[] {
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickAsyncMapperProductProviderProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackItemProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_pick_data_mappings, klass);
		}

		/// <summary>
		/// Serves index 26 with 18 entries, the largest table here, with managed names in
		/// Evsanix.DataCapture.Barcode.Pick.UI. The five highlight style variants, such as $Dot,
		/// pair with same-named types nested in BarcodePickViewHighlightStyleProxy.
		/// BarcodePickViewHighlightStyle itself has no entry, so a request for it returns null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_pick_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_ui_mappings = new string[] {
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle$WhenMappings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy/WhenMappings",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithColors:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithColorsProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithIcon:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithIconProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickView:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/CustomView",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/Dot",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/DotWithIcons",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/Rectangular",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/RectangularWithIcons",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleCustomViewResponseProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleResponseProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettingsProxy",
					"com/evsanix/datacapture/barcode/pick/ui/C:Evsanix.DataCapture.Barcode.Pick.UI.C",
				};
			}

			// For ".../pick/ui/BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithIcon", the
			// table yields
			// "Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithIconProxy".
			// Unlike the highlight variants, both the outer and the nested managed names carry the
			// suffix.
			return Lookup (package_com_evsanix_datacapture_barcode_pick_ui_mappings, klass);
		}

		/// <summary>
		/// Serves index 27 with 13 entries. AimerBehavior, FreezeBehavior, TapBehavior and
		/// BarcodeSelectionAimerSelectionKt pair with plain names, and the rest pair with Proxy
		/// names.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerSelectionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelectionKt:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerSelectionKt",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAutoSelectionStrategyProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionLicenseInfoProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionManualSelectionStrategyProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSettingsProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapSelectionProxy",
				};
			}

			// BarcodeSelectionLicenseInfo pairs with a Proxy name here, while
			// BarcodeBatchLicenseInfo in the batch/capture table does not. Similar Java names in
			// different packages can therefore pair with differently shaped managed names.
			return Lookup (package_com_evsanix_datacapture_barcode_selection_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 28. Only BarcodeSelectionFeedback is listed.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback:Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_selection_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves index 29 with two entries. The overlay pairs with a Proxy name, and its style
		/// with a plain one.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy",
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Serves index 30 with seven entries. SparkScanViewDefaults and the
		/// SparkScanViewUiListener DefaultImpls are listed under spark/capture rather than
		/// spark/ui, and their managed names sit in the Capture namespace to match.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/spark/capture/SparkScan:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanLicenseInfoProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSession:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSettingsProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy/DefaultImpls",
				};
			}

			// For ".../spark/capture/SparkScanViewDefaults", the table yields the
			// SparkScanViewDefaultsProxy name in
			// Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.
			return Lookup (package_com_evsanix_datacapture_barcode_spark_capture_mappings, klass);
		}

		/// <summary>
		/// Serves index 31. SparkScanBarcodeFeedback$Error and $Success pair with ErrorProxy and
		/// SuccessProxy nested in SparkScanBarcodeFeedbackProxy, so the nested managed names add a
		/// suffix that the Java names lack.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy/ErrorProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy/SuccessProxy",
				};
			}

			return Lookup (package_com_evsanix_datacapture_barcode_spark_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves index 32 with 13 entries in Evsanix.DataCapture.Barcode.Spark.UI, without
		/// Platform.Android. SparkScanCoordinatorLayout, SparkScanView, its WhenMappings and
		/// SparkScanScanningModeKt pair with plain names. The Default and Target modes pair with
		/// unsuffixed types nested in SparkScanScanningModeProxy, and the rest pair with Proxy
		/// names.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_ui_mappings = new string[] {
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanCoordinatorLayout",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanMiniPreviewSizeProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehaviorProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehaviorProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy/Default",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy/Target",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningModeKt:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeKt",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanView:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanView$WhenMappings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView/WhenMappings",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewState:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy",
				};
			}

			// SparkScanScanningMode$Default and $Target sort before SparkScanScanningModeKt
			// because "$" comes before "K", which is why the Kt entry follows them.
			return Lookup (package_com_evsanix_datacapture_barcode_spark_ui_mappings, klass);
		}

		/// <summary>
		/// The last registered package. Its converter must stay last in the converter array to line
		/// up with "com/evsanix/datacapture/barcode/ui/overlay".
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_ui_overlay_package (string klass)
		{
			// Serves index 33, the overlay package directly under barcode. Java names here start
			// with ".../barcode/ui/overlay/". The batch, filter and selection overlay classes have
			// a mode segment before ui in their paths, so they are never in this table.
			if (package_com_evsanix_datacapture_barcode_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayProxy",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleKt:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyleKt",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleKt$WhenMappings:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyleKt/WhenMappings",
					"com/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle",
				};
			}

			// Of the five entries, only BarcodeCaptureOverlay pairs with a Proxy name. The style,
			// its Kt class, the Kt class's WhenMappings and NativeBarcodeCaptureOverlayStyle pair
			// with plain names. For ".../ui/overlay/BarcodeCaptureOverlay", it yields the
			// BarcodeCaptureOverlayProxy name in
			// Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.
			return Lookup (package_com_evsanix_datacapture_barcode_ui_overlay_mappings, klass);
		}
	}
}
