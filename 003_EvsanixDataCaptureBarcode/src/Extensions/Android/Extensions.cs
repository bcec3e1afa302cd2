/*
 * Converts values in both directions between the library's managed enums, flag sets and range
 * values and their Android binding counterparts. The ToNative overloads take managed values to
 * Android types, and the FromNative overloads bring them back. Single-value enums are mapped one
 * arm at a time. Flag enums are unpacked into Java EnumSets or a list and packed back by OR-ing
 * bits. Check highlights and annotations are unwrapped to the proxy object held in their
 * Implementation property. Every method is a static extension with no shared state, so calls can
 * be made in any order; most single-value mappings throw ArgumentException on a value they do not
 * list.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Filter.UI;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using PlatformChecksum = Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum;
using PlatformCompositeFlag = Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag;
using PlatformCompositeType = Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType;
using PlatformSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using PlatformBarcodeBatchBasicOverlayStyle = Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle;
using PlatformBarcodeCaptureOverlayStyle =
    Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle;
using PlatformCapturePreset = Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset;
using SparkScanViewStateProxy = Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy;

namespace Evsanix.DataCapture.Barcode.Extensions.Android
{
    /// <summary>
    /// Holds the managed/native conversion overloads as extension methods. Unqualified type names
    /// such as BarcodeSelectionFreezeBehavior resolve through the using directives to the Android
    /// platform types, while the managed types are written with a namespace prefix such as Data. or
    /// Barcode.Selection.Capture. The Platform* aliases exist because managed and native types
    /// share names like Symbology and Checksum. When adding a member to a managed enum, the
    /// matching ToNative and FromNative arms must both be added, or conversion of the new value
    /// throws.
    /// </summary>
    static class Extensions
    {
        /// <summary>
        /// Maps each managed symbology to the native constant of the same name. Because the managed
        /// type is a C# enum, its members are compile-time constants and can be used directly as
        /// switch arms. A value not listed, such as an integer cast to Data.Symbology, reaches the
        /// discard arm and throws ArgumentException. The list and its order match FromNative for
        /// PlatformSymbology below, so a listed value survives a round trip unchanged.
        /// </summary>
        public static PlatformSymbology ToNative(this Data.Symbology convertible) => convertible switch
        {
            Data.Symbology.Ean13Upca => PlatformSymbology.Ean13Upca,
            Data.Symbology.Upce => PlatformSymbology.Upce,
            Data.Symbology.Ean8 => PlatformSymbology.Ean8,
            Data.Symbology.Code39 => PlatformSymbology.Code39,
            Data.Symbology.Code93 => PlatformSymbology.Code93,
            Data.Symbology.Code128 => PlatformSymbology.Code128,
            Data.Symbology.Code11 => PlatformSymbology.Code11,
            Data.Symbology.Code25 => PlatformSymbology.Code25,
            Data.Symbology.Codabar => PlatformSymbology.Codabar,
            Data.Symbology.InterleavedTwoOfFive => PlatformSymbology.InterleavedTwoOfFive,
            Data.Symbology.MsiPlessey => PlatformSymbology.MsiPlessey,
            Data.Symbology.Qr => PlatformSymbology.Qr,
            Data.Symbology.DataMatrix => PlatformSymbology.DataMatrix,
            Data.Symbology.Aztec => PlatformSymbology.Aztec,
            Data.Symbology.MaxiCode => PlatformSymbology.MaxiCode,
            Data.Symbology.DotCode => PlatformSymbology.DotCode,
            Data.Symbology.Kix => PlatformSymbology.Kix,
            Data.Symbology.Rm4scc => PlatformSymbology.Rm4scc,
            Data.Symbology.Gs1Databar => PlatformSymbology.Gs1Databar,
            Data.Symbology.Gs1DatabarExpanded => PlatformSymbology.Gs1DatabarExpanded,
            Data.Symbology.Gs1DatabarLimited => PlatformSymbology.Gs1DatabarLimited,
            Data.Symbology.Pdf417 => PlatformSymbology.Pdf417,
            Data.Symbology.MicroPdf417 => PlatformSymbology.MicroPdf417,
            Data.Symbology.MicroQr => PlatformSymbology.MicroQr,
            Data.Symbology.Code32 => PlatformSymbology.Code32,
            Data.Symbology.Lapa4sc => PlatformSymbology.Lapa4sc,
            Data.Symbology.IataTwoOfFive => PlatformSymbology.IataTwoOfFive,
            Data.Symbology.MatrixTwoOfFive => PlatformSymbology.MatrixTwoOfFive,
            Data.Symbology.UspsIntelligentMail => PlatformSymbology.UspsIntelligentMail,
            Data.Symbology.ArUco => PlatformSymbology.ArUco,
            Data.Symbology.Upu4State => PlatformSymbology.Upu4State,
            Data.Symbology.AustralianPost => PlatformSymbology.AustralianPost,
            Data.Symbology.FrenchPost => PlatformSymbology.FrenchPost,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Builds a native range from the three managed fields, copied across as they are with no
        /// check on their order or sign.
        /// </summary>
        public static Core.Data.Platform.Android.RangeProxy ToNative(this Data.Range convertible)
        {
            // For example, a managed range with minimum 0, maximum 10 and step 2 becomes a native
            // range with the same 0, 10 and 2; FromNative for RangeProxy performs the reverse
            // copy.
            return new Core.Data.Platform.Android.RangeProxy(convertible.Minimum, convertible.Maximum, convertible.Step);
        }

        /// <summary>
        /// The capture overlay style has only Frame mapped here, so any other value throws
        /// ArgumentException instead of being passed to the native side.
        /// </summary>
        public static UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle ToNative(
            this UI.Overlay.BarcodeCaptureOverlayStyle convertible) => convertible switch
        {
            UI.Overlay.BarcodeCaptureOverlayStyle.Frame => UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle
                .Frame,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Maps the batch overlay style, Frame or Dot, to the native constant of the same name;
        /// other values throw ArgumentException.
        /// </summary>
        public static Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle ToNative(
            this Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle convertible) => convertible switch
        {
            Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Frame => Batch.UI.Overlay.Platform.Android
                .BarcodeBatchBasicOverlayStyle.Frame,
            Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Dot => Batch.UI.Overlay.Platform.Android
                .BarcodeBatchBasicOverlayStyle.Dot,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// The return type resolves to the Android freeze behavior through the using directive,
        /// while the parameter is spelled out with its managed namespace. Manual and
        /// ManualAndAutomatic map one to one; any other value throws ArgumentException.
        /// </summary>
        public static BarcodeSelectionFreezeBehavior ToNative(
            this Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior convertible) => convertible switch
        {
            Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior.Manual =>
                Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior.Manual,
            Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic =>
                Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior.ManualAndAutomatic,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Converts the managed tap behavior, ToggleSelection or RepeatSelection, to the Android
        /// type named by the unqualified return type. Unlisted values throw ArgumentException.
        /// </summary>
        public static BarcodeSelectionTapBehavior ToNative(
            this Barcode.Selection.Capture.BarcodeSelectionTapBehavior convertible) => convertible switch
        {
            Barcode.Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection =>
                Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior.ToggleSelection,
            Barcode.Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection =>
                Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior.RepeatSelection,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Selection overlay style maps Frame and Dot one to one, following the same pattern as the
        /// batch overlay mapping above.
        /// </summary>
        public static Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle ToNative(
            this Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle convertible) => convertible switch
        {
            Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame => Selection.UI.Overlay.Platform.Android
                .BarcodeSelectionBasicOverlayStyle.Frame,
            Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot => Selection.UI.Overlay.Platform.Android
                .BarcodeSelectionBasicOverlayStyle.Dot,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Unpacks a managed checksum flag set into a Java EnumSet of native checksum constants.
        /// Each flag is tested with HasFlag, and the matching native constant is collected into a
        /// list in a fixed order, from Mod10 through Mod16. The list's length then picks an EnumSet
        /// factory. For example, Mod10 | Mod43 collects [Mod10, Mod43] and returns
        /// EnumSet.Of(Mod10, Mod43). FromChecksumNative performs the reverse step.
        /// </summary>
        public static EnumSet ToNative(this Data.Checksum convertible)
        {
            // Java.Lang.Object is used as the element type so the collected constants can be
            // passed straight to the EnumSet.Of overloads.
            List<Java.Lang.Object> results = new List<Java.Lang.Object>();

            // Each test is independent, so several flags set together each add their own native
            // constant; the order of the tests fixes the order of the list.
            if (convertible.HasFlag(Data.Checksum.Mod10))
            {
                results.Add(PlatformChecksum.Mod10);
            }

            if (convertible.HasFlag(Data.Checksum.Mod11))
            {
                results.Add(PlatformChecksum.Mod11);
            }

            if (convertible.HasFlag(Data.Checksum.Mod47))
            {
                results.Add(PlatformChecksum.Mod47);
            }

            if (convertible.HasFlag(Data.Checksum.Mod103))
            {
                results.Add(PlatformChecksum.Mod103);
            }

            if (convertible.HasFlag(Data.Checksum.Mod10AndMod10))
            {
                results.Add(PlatformChecksum.Mod10AndMod10);
            }

            if (convertible.HasFlag(Data.Checksum.Mod10AndMod11))
            {
                results.Add(PlatformChecksum.Mod10AndMod11);
            }

            if (convertible.HasFlag(Data.Checksum.Mod43))
            {
                results.Add(PlatformChecksum.Mod43);
            }

            if (convertible.HasFlag(Data.Checksum.Mod16))
            {
                results.Add(PlatformChecksum.Mod16);
            }

            // Java's EnumSet.of has fixed-arity overloads, so the count selects the one that takes
            // that many elements. An empty list lands in the discard arm. NoneOf needs the element
            // class because there is no element to infer it from, so the Java class for the native
            // checksum type is passed, giving an empty set of the right element type.
            return results.Count switch
            {
                1 => EnumSet.Of(results[0]),
                2 => EnumSet.Of(results[0], results[1]),
                3 => EnumSet.Of(results[0], results[1], results[2]),
                4 => EnumSet.Of(results[0], results[1], results[2], results[3]),
                5 => EnumSet.Of(results[0], results[1], results[2], results[3], results[4]),
                _ => EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(PlatformChecksum)))
            };
        }

        /// <summary>
        /// Maps the managed composite flag to the native constant of the same name across its six
        /// listed values; others throw ArgumentException. The reverse direction, FromNative on
        /// Java.Lang.Enum, does not throw on an unknown value.
        /// </summary>
        public static PlatformCompositeFlag ToNative(this Data.CompositeFlag convertible) =>
            convertible switch
            {
                Data.CompositeFlag.None => PlatformCompositeFlag.None,
                Data.CompositeFlag.Unknown => PlatformCompositeFlag.Unknown,
                Data.CompositeFlag.Linked => PlatformCompositeFlag.Linked,
                Data.CompositeFlag.Gs1TypeA => PlatformCompositeFlag.Gs1TypeA,
                Data.CompositeFlag.Gs1TypeB => PlatformCompositeFlag.Gs1TypeB,
                Data.CompositeFlag.Gs1TypeC => PlatformCompositeFlag.Gs1TypeC,
                _ => throw new ArgumentException(nameof(convertible)),
            };

        /// <summary>
        /// Unpacks the managed composite-type flags A, B and C into a native EnumSet, in the same
        /// way as the checksum conversion. For example, A | C collects [A, C] and returns
        /// EnumSet.Of(A, C), which FromCompositeTypeNative turns back into A | C.
        /// </summary>
        public static EnumSet ToNative(this Data.CompositeType convertible)
        {
            List<Java.Lang.Object> results = new List<Java.Lang.Object>();

            // Tests run in the fixed order A, B, C, so the collected list always follows that
            // order whatever order the caller combined the flags in.
            if (convertible.HasFlag(Data.CompositeType.A))
            {
                results.Add(PlatformCompositeType.A);
            }

            if (convertible.HasFlag(Data.CompositeType.B))
            {
                results.Add(PlatformCompositeType.B);
            }

            if (convertible.HasFlag(Data.CompositeType.C))
            {
                results.Add(PlatformCompositeType.C);
            }

            // With three possible flags, the count is between zero and three, so each non-empty
            // case has its own EnumSet.Of arm. Zero flags reach NoneOf, which builds an empty set
            // typed to the native composite-type class.
            return results.Count switch
            {
                1 => EnumSet.Of(results[0]),
                2 => EnumSet.Of(results[0], results[1]),
                3 => EnumSet.Of(results[0], results[1], results[2]),
                _ => EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(PlatformCompositeType))),
            };
        }

        /// <summary>
        /// Count view style maps Icon and Dot to the proxy values; any other value throws
        /// ArgumentException.
        /// </summary>
        public static BarcodeCountViewStyleProxy ToNative(this BarcodeCountViewStyle convertible) =>
            convertible switch
            {
                BarcodeCountViewStyle.Icon => BarcodeCountViewStyleProxy.Icon,
                BarcodeCountViewStyle.Dot => BarcodeCountViewStyleProxy.Dot,
                _ => throw new ArgumentException(nameof(convertible)),
            };

        /// <summary>
        /// Maps each managed count status to the proxy status with the same name, including None.
        /// The arms are listed in the same order as FromNative for BarcodeCountStatusProxy, and
        /// unlisted values throw ArgumentException.
        /// </summary>
        public static BarcodeCountStatusProxy ToNative(this BarcodeCountStatus convertible) => convertible switch
        {
            BarcodeCountStatus.None => BarcodeCountStatusProxy.None,
            BarcodeCountStatus.Expired => BarcodeCountStatusProxy.Expired,
            BarcodeCountStatus.Fragile => BarcodeCountStatusProxy.Fragile,
            BarcodeCountStatus.LowStock => BarcodeCountStatusProxy.LowStock,
            BarcodeCountStatus.NotAvailable => BarcodeCountStatusProxy.NotAvailable,
            BarcodeCountStatus.QualityCheck => BarcodeCountStatusProxy.QualityCheck,
            BarcodeCountStatus.Wrong => BarcodeCountStatusProxy.Wrong,
            _ => throw new ArgumentException(nameof(convertible))
        };

        /// <summary>
        /// Only Brush has a mapping for the filter highlight type, so any other value throws
        /// ArgumentException.
        /// </summary>
        public static BarcodeFilterHighlightTypeProxy ToNative(this BarcodeFilterHighlightType convertible) =>
            convertible switch
            {
                BarcodeFilterHighlightType.Brush => BarcodeFilterHighlightTypeProxy.Brush,
                _ => throw new ArgumentException(nameof(convertible)),
            };

        /// <summary>
        /// Aimer behavior maps ToggleSelection and RepeatSelection to the Android selection
        /// namespace, in the same way as the tap behavior mapping.
        /// </summary>
        public static Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior ToNative(
            this Barcode.Selection.Capture.BarcodeSelectionAimerBehavior convertible) => convertible switch
        {
            Selection.Capture.BarcodeSelectionAimerBehavior.ToggleSelection => Selection.Capture.Platform.Android
                .BarcodeSelectionAimerBehavior.ToggleSelection,
            Selection.Capture.BarcodeSelectionAimerBehavior.RepeatSelection => Selection.Capture.Platform.Android
                .BarcodeSelectionAimerBehavior.RepeatSelection,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Turns the managed capture-preset flags into a collection of native presets, one element
        /// per set flag. Unlike the checksum and composite-type conversions, the result is a plain
        /// List returned as ICollection, not an EnumSet, so no factory is picked by count. For
        /// example, Retail | Logistics gives [Logistics, Retail].
        /// </summary>
        public static ICollection<PlatformCapturePreset> ToNative(this Data.CapturePreset value)
        {
            // With no flags set, the list stays empty and is returned as an empty collection
            // rather than null.
            var result = new List<PlatformCapturePreset>();

            // The tests run from Transport to Manufacturing, and that order, not the order the
            // caller combined the flags in, fixes the order of the elements.
            if (value.HasFlag(Data.CapturePreset.Transport))
            {
                result.Add(PlatformCapturePreset.Transport);
            }

            if (value.HasFlag(Data.CapturePreset.Logistics))
            {
                result.Add(PlatformCapturePreset.Logistics);
            }

            if (value.HasFlag(Data.CapturePreset.Retail))
            {
                result.Add(PlatformCapturePreset.Retail);
            }

            if (value.HasFlag(Data.CapturePreset.Healthcare))
            {
                result.Add(PlatformCapturePreset.Healthcare);
            }

            if (value.HasFlag(Data.CapturePreset.Manufacturing))
            {
                result.Add(PlatformCapturePreset.Manufacturing);
            }

            // Nothing converts this collection back; it is only built in the managed-to-native
            // direction.
            return result;
        }

        /// <summary>
        /// Maps the Spark scan behavior, Single or Continuous, to its proxy. The exception passes
        /// null as the message and the parameter name as paramName, so the default message is used
        /// and the argument is named.
        /// </summary>
        public static SparkScanScanningBehaviorProxy ToNative(this SparkScanScanningBehavior convertible) =>
            convertible switch
            {
                SparkScanScanningBehavior.Single => SparkScanScanningBehaviorProxy.Single,
                SparkScanScanningBehavior.Continuous => SparkScanScanningBehaviorProxy.Continuous,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Maps each of the five listed Spark view states one to one. SparkScanViewStateProxy here
        /// is the alias declared at the top of the file, so the name points at exactly the Android
        /// proxy type.
        /// </summary>
        public static SparkScanViewStateProxy ToNative(this SparkScanViewState convertible) =>
            convertible switch
            {
                SparkScanViewState.Active => SparkScanViewStateProxy.Active,
                SparkScanViewState.Error => SparkScanViewStateProxy.Error,
                SparkScanViewState.Idle => SparkScanViewStateProxy.Idle,
                SparkScanViewState.Inactive => SparkScanViewStateProxy.Inactive,
                SparkScanViewState.Initial => SparkScanViewStateProxy.Initial,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Mini preview size maps Regular and Expanded to the proxy values; unlisted values throw
        /// with paramName set.
        /// </summary>
        public static SparkScanMiniPreviewSizeProxy ToNative(this SparkScanMiniPreviewSize convertible) =>
            convertible switch
            {
                SparkScanMiniPreviewSize.Regular => SparkScanMiniPreviewSizeProxy.Regular,
                SparkScanMiniPreviewSize.Expanded => SparkScanMiniPreviewSizeProxy.Expanded,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Preview behavior maps Default and Persistent to the proxy; any other value throws
        /// ArgumentException naming the parameter.
        /// </summary>
        public static SparkScanPreviewBehaviorProxy ToNative(this SparkScanPreviewBehavior convertible) =>
            convertible switch
            {
                SparkScanPreviewBehavior.Default => SparkScanPreviewBehaviorProxy.Default,
                SparkScanPreviewBehavior.Persistent => SparkScanPreviewBehaviorProxy.Persistent,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Maps each managed ArUco dictionary preset to the native constant. The two sides spell
        /// the names differently, with underscores and capital X on the managed side and none on
        /// the native side, so each arm pairs them explicitly. FromNative for the native preset
        /// lists the same pairs in the same order; unlisted values throw.
        /// </summary>
        public static Data.Platform.Android.ArucoDictionaryPreset ToNative(
            this Data.ArucoDictionaryPreset convertible) => convertible switch
        {
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_50 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset5x550,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_100 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset5x5100,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_250 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset5x5250,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1000 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset5x51000,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1023 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset5x51023,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_4X4_250 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset4x4250,
            Data.ArucoDictionaryPreset.ArucoDictionaryPreset_6X6_250 => Data.Platform.Android
                .ArucoDictionaryPreset.ArucoDictionaryPreset6x6250,
            _ => throw new ArgumentException(null, nameof(convertible)),
        };

        /// <summary>
        /// Pick state maps Picked, ToPick, Ignore and Unknown to the proxy values of the same
        /// names; any other value throws ArgumentException.
        /// </summary>
        public static BarcodePickStateProxy ToNative(this Pick.Capture.BarcodePickState convertible) =>
            convertible switch
            {
                Pick.Capture.BarcodePickState.Picked => BarcodePickStateProxy.Picked,
                Pick.Capture.BarcodePickState.ToPick => BarcodePickStateProxy.ToPick,
                Pick.Capture.BarcodePickState.Ignore => BarcodePickStateProxy.Ignore,
                Pick.Capture.BarcodePickState.Unknown => BarcodePickStateProxy.Unknown,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Icon style names differ by an underscore, Preset_1 against Preset1, so each arm pairs
        /// the two spellings; unlisted values throw.
        /// </summary>
        public static BarcodePickIconStyleProxy ToNative(this BarcodePickIconStyle convertible) =>
            convertible switch
            {
                BarcodePickIconStyle.Preset_1 => BarcodePickIconStyleProxy.Preset1,
                BarcodePickIconStyle.Preset_2 => BarcodePickIconStyleProxy.Preset2,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Pick action maps None, Pick and Unpick to the proxy; unlisted values throw
        /// ArgumentException naming the parameter.
        /// </summary>
        public static BarcodePickActionProxy ToNative(this Pick.Capture.BarcodePickAction convertible) =>
            convertible switch
            {
                Pick.Capture.BarcodePickAction.None => BarcodePickActionProxy.None,
                Pick.Capture.BarcodePickAction.Pick => BarcodePickActionProxy.Pick,
                Pick.Capture.BarcodePickAction.Unpick => BarcodePickActionProxy.Unpick,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Maps the annotation trigger to its proxy for the two listed triggers. For any other
        /// value, the exception message names both the value and the target proxy type, which makes
        /// the failing conversion easier to find than in the bare exceptions above.
        /// </summary>
        public static Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy ToNative(
            this Check.UI.Annotations.BarcodeCheckAnnotationTrigger convertible) => convertible switch
        {
            Check.UI.Annotations.BarcodeCheckAnnotationTrigger.HighlightTapAndBarcodeScan => Check.UI.Annotations
                .Platform.Android.BarcodeCheckAnnotationTriggerProxy.HighlightTapAndBarcodeScan,
            Check.UI.Annotations.BarcodeCheckAnnotationTrigger.HighlightTap => Check.UI.Annotations.Platform.Android
                .BarcodeCheckAnnotationTriggerProxy.HighlightTap,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to {nameof(Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy)} type",
                nameof(convertible)),
        };

        /// <summary>
        /// Circle highlight preset maps Dot and Icon to the proxy; other values throw with a
        /// message naming the value and the proxy type.
        /// </summary>
        public static Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy ToNative(
            this Check.UI.Highlight.BarcodeCheckCircleHighlightPreset convertible) => convertible switch
        {
            Check.UI.Highlight.BarcodeCheckCircleHighlightPreset.Dot => Check.UI.Highlight.Platform.Android
                .BarcodeCheckCircleHighlightPresetProxy.Dot,
            Check.UI.Highlight.BarcodeCheckCircleHighlightPreset.Icon => Check.UI.Highlight.Platform.Android
                .BarcodeCheckCircleHighlightPresetProxy.Icon,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to {nameof(Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy)} type",
                nameof(convertible)),
        };

        /// <summary>
        /// Returns the native proxy that a managed highlight already wraps, rather than building a
        /// new one. A type pattern picks the concrete managed class and its Implementation is cast
        /// to the matching proxy class. A null argument matches no type pattern and reaches the
        /// discard arm, so it throws ArgumentException like any other unsupported implementation of
        /// the interface.
        /// </summary>
        public static Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy ToNative(
            this Check.UI.Highlight.IBarcodeCheckHighlight convertible) => convertible switch
        {
            Check.UI.Highlight.BarcodeCheckCircleHighlight c => (Check.UI.Highlight.Platform.Android
                .BarcodeCheckCircleHighlightProxy)c.Implementation,
            Check.UI.Highlight.BarcodeCheckRectangleHighlight r => (Check.UI.Highlight.Platform.Android
                .BarcodeCheckRectangleHighlightProxy)r.Implementation,
            _ => throw new ArgumentException("Unsupported type provided. Only BarcodeCheckCircleHighlight and BarcodeCheckRectangleHighlight are supported.", nameof(convertible)),
        };

        /// <summary>
        /// Maps the four info-annotation anchors, Left, Right, Bottom and Top, to the proxy values;
        /// other values throw with a message naming the value and the target type.
        /// </summary>
        public static Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy ToNative(
            this Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor convertible) => convertible switch
        {
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Left => Check.UI.Annotations.Info.Platform.Android
                .BarcodeCheckInfoAnnotationAnchorProxy.Left,
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Right => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationAnchorProxy.Right,
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Bottom => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationAnchorProxy.Bottom,
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Top => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationAnchorProxy.Top,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to {nameof(Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy)} type",
                nameof(convertible)),
        };

        /// <summary>
        /// Width preset maps Small, Medium and Large to the proxy; any other value throws
        /// ArgumentException naming the value.
        /// </summary>
        public static Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy ToNative(
            this Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset convertible) => convertible switch
        {
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Small => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Small,
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Medium => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Medium,
            Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Large => Check.UI.Annotations.Info.Platform
                .Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Large,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to {nameof(Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy)} type",
                nameof(convertible)),
        };

        /// <summary>
        /// Unwraps a managed annotation to its native proxy in the same way as the highlight
        /// conversion. Each of the three listed annotation classes has its Implementation cast to
        /// the matching proxy class. Any other implementation of the interface, or null, reaches
        /// the discard arm and throws ArgumentException.
        /// </summary>
        public static Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxy ToNative(
            this Check.UI.Annotations.IBarcodeCheckAnnotation convertible) => convertible switch
        {
            Check.UI.Annotations.BarcodeCheckInfoAnnotation i => (Check.UI.Annotations.Platform.Android
                .BarcodeCheckInfoAnnotationProxy)i.Implementation,
            Check.UI.Annotations.BarcodeCheckPopoverAnnotation p => (Check.UI.Annotations.Platform.Android
                .BarcodeCheckPopoverAnnotationProxy)p.Implementation,
            Check.UI.Annotations.BarcodeCheckStatusIconAnnotation s => (Check.UI.Annotations.Platform.Android
                .BarcodeCheckStatusIconAnnotationProxy)s.Implementation,
            _ => throw new ArgumentException("Unsupported type provided. Only BarcodeCheckInfoAnnotation, BarcodeCheckPopoverAnnotation and BarcodeCheckStatusIconAnnotation are supported.", nameof(convertible)),
        };

        /// <summary>
        /// Maps a native symbology back to the managed enum. Native values are Java objects, not
        /// compile-time constants, so they cannot be used as switch case labels; each arm instead
        /// uses a discard with a when guard comparing against one native constant. The guards are
        /// tried from top to bottom, and a value matching none of them throws ArgumentException.
        /// The list follows the same order as the ToNative mapping above.
        /// </summary>
        public static Data.Symbology FromNative(this PlatformSymbology convertible) =>
            convertible switch
            {
                _ when convertible == PlatformSymbology.Ean13Upca => Data.Symbology.Ean13Upca,
                _ when convertible == PlatformSymbology.Upce => Data.Symbology.Upce,
                _ when convertible == PlatformSymbology.Ean8 => Data.Symbology.Ean8,
                _ when convertible == PlatformSymbology.Code39 => Data.Symbology.Code39,
                _ when convertible == PlatformSymbology.Code93 => Data.Symbology.Code93,
                _ when convertible == PlatformSymbology.Code128 => Data.Symbology.Code128,
                _ when convertible == PlatformSymbology.Code11 => Data.Symbology.Code11,
                _ when convertible == PlatformSymbology.Code25 => Data.Symbology.Code25,
                _ when convertible == PlatformSymbology.Codabar => Data.Symbology.Codabar,
                _ when convertible == PlatformSymbology.InterleavedTwoOfFive => Data.Symbology.InterleavedTwoOfFive,
                _ when convertible == PlatformSymbology.MsiPlessey => Data.Symbology.MsiPlessey,
                _ when convertible == PlatformSymbology.Qr => Data.Symbology.Qr,
                _ when convertible == PlatformSymbology.DataMatrix => Data.Symbology.DataMatrix,
                _ when convertible == PlatformSymbology.Aztec => Data.Symbology.Aztec,
                _ when convertible == PlatformSymbology.MaxiCode => Data.Symbology.MaxiCode,
                _ when convertible == PlatformSymbology.DotCode => Data.Symbology.DotCode,
                _ when convertible == PlatformSymbology.Kix => Data.Symbology.Kix,
                _ when convertible == PlatformSymbology.Rm4scc => Data.Symbology.Rm4scc,
                _ when convertible == PlatformSymbology.Gs1Databar => Data.Symbology.Gs1Databar,
                _ when convertible == PlatformSymbology.Gs1DatabarExpanded => Data.Symbology.Gs1DatabarExpanded,
                _ when convertible == PlatformSymbology.Gs1DatabarLimited => Data.Symbology.Gs1DatabarLimited,
                _ when convertible == PlatformSymbology.Pdf417 => Data.Symbology.Pdf417,
                _ when convertible == PlatformSymbology.MicroPdf417 => Data.Symbology.MicroPdf417,
                _ when convertible == PlatformSymbology.MicroQr => Data.Symbology.MicroQr,
                _ when convertible == PlatformSymbology.Code32 => Data.Symbology.Code32,
                _ when convertible == PlatformSymbology.Lapa4sc => Data.Symbology.Lapa4sc,
                _ when convertible == PlatformSymbology.IataTwoOfFive => Data.Symbology.IataTwoOfFive,
                _ when convertible == PlatformSymbology.MatrixTwoOfFive => Data.Symbology.MatrixTwoOfFive,
                _ when convertible == PlatformSymbology.UspsIntelligentMail => Data.Symbology.UspsIntelligentMail,
                _ when convertible == PlatformSymbology.ArUco => Data.Symbology.ArUco,
                _ when convertible == PlatformSymbology.Upu4State => Data.Symbology.Upu4State,
                _ when convertible == PlatformSymbology.AustralianPost => Data.Symbology.AustralianPost,
                _ when convertible == PlatformSymbology.FrenchPost => Data.Symbology.FrenchPost,
                _ => throw new ArgumentException(nameof(convertible)),
            };

        /// <summary>
        /// Rebuilds a managed range from the proxy's Minimum, Maximum and Step, the reverse of the
        /// ToNative copy, with no validation of the values.
        /// </summary>
        public static Data.Range FromNative(this Core.Data.Platform.Android.RangeProxy convertible)
        {
            return new Data.Range(convertible.Minimum, convertible.Maximum, convertible.Step);
        }

        /// <summary>
        /// Native overlay style back to managed: only Frame is recognized, and it is matched with a
        /// when guard because the native value is an object; anything else throws.
        /// </summary>
        public static UI.Overlay.BarcodeCaptureOverlayStyle FromNative(
            this UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle convertible) => convertible switch
        {
            _ when convertible == UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle.Frame => UI.Overlay.BarcodeCaptureOverlayStyle
                .Frame,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Converts a native batch overlay style, Frame or Dot, back to the managed enum by
        /// comparing against each native constant in turn; other values throw ArgumentException.
        /// </summary>
        public static Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle FromNative(
            this Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle convertible) => convertible switch
        {
            _ when convertible == Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle.Frame => Batch.UI.Overlay
                .BarcodeBatchBasicOverlayStyle.Frame,
            _ when convertible == Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle.Dot => Batch.UI.Overlay
                .BarcodeBatchBasicOverlayStyle.Dot,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// The parameter's unqualified type is the Android freeze behavior, which makes this the
        /// reverse of the ToNative overload with the same name; Manual and ManualAndAutomatic are
        /// checked with when guards, and other values throw.
        /// </summary>
        public static Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior FromNative(
            this BarcodeSelectionFreezeBehavior convertible) => convertible switch
        {
            _ when convertible == Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior.Manual => Barcode.Selection
                .Capture.BarcodeSelectionFreezeBehavior.Manual,
            _ when convertible == Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior.ManualAndAutomatic => Barcode
                .Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Reverse of the tap behavior mapping: ToggleSelection and RepeatSelection are recognized
        /// through guards, and any other native value throws ArgumentException.
        /// </summary>
        public static Barcode.Selection.Capture.BarcodeSelectionTapBehavior FromNative(
            this BarcodeSelectionTapBehavior convertible) => convertible switch
        {
            _ when convertible == Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior.ToggleSelection => Barcode.Selection
                .Capture.BarcodeSelectionTapBehavior.ToggleSelection,
            _ when convertible == Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior.RepeatSelection => Barcode.Selection
                .Capture.BarcodeSelectionTapBehavior.RepeatSelection,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Converts a native selection overlay style back to the managed Frame or Dot; any other
        /// native value throws ArgumentException.
        /// </summary>
        public static Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle FromNative(
            this Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle convertible) => convertible switch
        {
            _ when convertible == Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle.Frame => Barcode.Selection.UI.Overlay
                .BarcodeSelectionBasicOverlayStyle.Frame,
            _ when convertible == Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle.Dot => Barcode.Selection.UI.Overlay
                .BarcodeSelectionBasicOverlayStyle.Dot,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Maps a native composite flag back to the managed enum. The parameter is the general
        /// Java.Lang.Enum type, so this overload also accepts any other Java enum value. Unlike
        /// most conversions here, a value matching no guard returns None instead of throwing, so an
        /// unexpected native enum quietly becomes None.
        /// </summary>
        public static Data.CompositeFlag FromNative(this Java.Lang.Enum convertible)
        {
            // Null is rejected before the switch; without this check a null would match none of
            // the equality guards and come back as None.
            Common.Internals.ArgumentValidation.RequireNotNull(convertible, nameof(convertible));

            // Guards are tried from top to bottom; since each compares against a distinct native
            // constant, reordering them does not change the result for the six listed values.
            return convertible switch
            {
                _ when convertible == PlatformCompositeFlag.Gs1TypeA => Data.CompositeFlag.Gs1TypeA,
                _ when convertible == PlatformCompositeFlag.Gs1TypeB => Data.CompositeFlag.Gs1TypeB,
                _ when convertible == PlatformCompositeFlag.Gs1TypeC => Data.CompositeFlag.Gs1TypeC,
                _ when convertible == PlatformCompositeFlag.Linked => Data.CompositeFlag.Linked,
                _ when convertible == PlatformCompositeFlag.None => Data.CompositeFlag.None,
                _ when convertible == PlatformCompositeFlag.Unknown => Data.CompositeFlag.Unknown,
                _ => Data.CompositeFlag.None
            };
        }

        /// <summary>
        /// Packs a native checksum EnumSet back into managed flags. It takes its own name instead
        /// of overloading FromNative because the composite-type conversion also takes an EnumSet,
        /// and two overloads cannot differ by return type alone. Each native constant found in the
        /// set ORs its managed flag into the result.
        /// </summary>
        public static Data.Checksum FromChecksumNative(this EnumSet convertible)
        {
            // The argument is validated before any Contains call is made on it.
            Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(convertible, nameof(convertible));

            // Starts from the zero value, so an empty set returns (Checksum)0 rather than any
            // named flag.
            Data.Checksum result = (Data.Checksum) 0;

            // For example, a set holding Mod10 and Mod43 turns on only those two bits, giving
            // Mod10 | Mod43. Constants not tested here are ignored rather than rejected.
            if (convertible.Contains(PlatformChecksum.Mod10))
            {
                result |= Data.Checksum.Mod10;
            }

            if (convertible.Contains(PlatformChecksum.Mod11))
            {
                result |= Data.Checksum.Mod11;
            }

            if (convertible.Contains(PlatformChecksum.Mod47))
            {
                result |= Data.Checksum.Mod47;
            }

            if (convertible.Contains(PlatformChecksum.Mod103))
            {
                result |= Data.Checksum.Mod103;
            }

            if (convertible.Contains(PlatformChecksum.Mod10AndMod10))
            {
                result |= Data.Checksum.Mod10AndMod10;
            }

            if (convertible.Contains(PlatformChecksum.Mod10AndMod11))
            {
                result |= Data.Checksum.Mod10AndMod11;
            }

            if (convertible.Contains(PlatformChecksum.Mod43))
            {
                result |= Data.Checksum.Mod43;
            }

            if (convertible.Contains(PlatformChecksum.Mod16))
            {
                result |= Data.Checksum.Mod16;
            }

            // The result carries exactly the flags whose native constants were found, so a set
            // produced by the checksum ToNative overload maps back to the flags that built it.
            return result;
        }

        /// <summary>
        /// Packs a native composite-type EnumSet back into the managed A, B and C flags. It has a
        /// distinct name for the same reason as FromChecksumNative, since both take an EnumSet.
        /// </summary>
        public static Data.CompositeType FromCompositeTypeNative(this EnumSet convertible)
        {
            Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(convertible, nameof(convertible));

            // Starts at zero, so an empty set yields (CompositeType)0, and each constant found
            // adds only its own bit.
            Data.CompositeType result = (Data.CompositeType) 0;

            if (convertible.Contains(PlatformCompositeType.A))
            {
                result |= Data.CompositeType.A;
            }

            if (convertible.Contains(PlatformCompositeType.B))
            {
                result |= Data.CompositeType.B;
            }

            if (convertible.Contains(PlatformCompositeType.C))
            {
                result |= Data.CompositeType.C;
            }

            // For example, a set holding only B returns CompositeType.B; a set holding all three
            // returns A | B | C.
            return result;
        }

        /// <summary>
        /// Converts a native count view style, Dot or Icon, back to the managed style; other values
        /// throw ArgumentException.
        /// </summary>
        public static BarcodeCountViewStyle FromNative(this BarcodeCountViewStyleProxy convertible) => convertible switch
        {
            _ when convertible == BarcodeCountViewStyleProxy.Dot => BarcodeCountViewStyle.Dot,
            _ when convertible == BarcodeCountViewStyleProxy.Icon => BarcodeCountViewStyle.Icon,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Converts each native count status back to the managed status with the same name, using
        /// one guard per proxy constant; unlisted values throw.
        /// </summary>
        public static BarcodeCountStatus FromNative(this BarcodeCountStatusProxy convertible) => convertible switch
        {
            _ when convertible == BarcodeCountStatusProxy.None => BarcodeCountStatus.None,
            _ when convertible == BarcodeCountStatusProxy.Expired => BarcodeCountStatus.Expired,
            _ when convertible == BarcodeCountStatusProxy.Fragile => BarcodeCountStatus.Fragile,
            _ when convertible == BarcodeCountStatusProxy.LowStock => BarcodeCountStatus.LowStock,
            _ when convertible == BarcodeCountStatusProxy.NotAvailable => BarcodeCountStatus.NotAvailable,
            _ when convertible == BarcodeCountStatusProxy.QualityCheck => BarcodeCountStatus.QualityCheck,
            _ when convertible == BarcodeCountStatusProxy.Wrong => BarcodeCountStatus.Wrong,
            _ => throw new ArgumentException(nameof(convertible))
        };

        /// <summary>
        /// Only the Brush proxy is recognized for the filter highlight type; any other native value
        /// throws ArgumentException.
        /// </summary>
        public static BarcodeFilterHighlightType FromNative(
            this BarcodeFilterHighlightTypeProxy convertible) => convertible switch
        {
            _ when convertible == BarcodeFilterHighlightTypeProxy.Brush => BarcodeFilterHighlightType.Brush,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// The unqualified BarcodeSelectionAimerBehavior in the parameter and the guards is the
        /// Android type; the managed result is written with its full namespace. Other values throw
        /// ArgumentException.
        /// </summary>
        public static Barcode.Selection.Capture.BarcodeSelectionAimerBehavior FromNative(
            this BarcodeSelectionAimerBehavior convertible) => convertible switch
        {
            _ when convertible == BarcodeSelectionAimerBehavior.ToggleSelection => Barcode.Selection.Capture
                .BarcodeSelectionAimerBehavior.ToggleSelection,
            _ when convertible == BarcodeSelectionAimerBehavior.RepeatSelection => Barcode.Selection.Capture
                .BarcodeSelectionAimerBehavior.RepeatSelection,
            _ => throw new ArgumentException(nameof(convertible)),
        };

        /// <summary>
        /// Reverse of the Spark scan behavior mapping: Single and Continuous are matched with
        /// guards, and others throw with paramName set.
        /// </summary>
        public static SparkScanScanningBehavior FromNative(this SparkScanScanningBehaviorProxy convertible) =>
            convertible switch
            {
                _ when convertible == SparkScanScanningBehaviorProxy.Single => SparkScanScanningBehavior.Single,
                _ when convertible == SparkScanScanningBehaviorProxy.Continuous => SparkScanScanningBehavior.Continuous,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Converts a native Spark view state back to one of the five managed states; the parameter
        /// type is the aliased Android proxy. Other values throw ArgumentException.
        /// </summary>
        public static SparkScanViewState FromNative(this SparkScanViewStateProxy convertible) => convertible switch
        {
            _ when convertible == SparkScanViewStateProxy.Active => SparkScanViewState.Active,
            _ when convertible == SparkScanViewStateProxy.Error => SparkScanViewState.Error,
            _ when convertible == SparkScanViewStateProxy.Idle => SparkScanViewState.Idle,
            _ when convertible == SparkScanViewStateProxy.Inactive => SparkScanViewState.Inactive,
            _ when convertible == SparkScanViewStateProxy.Initial => SparkScanViewState.Initial,
            _ => throw new ArgumentException(null, nameof(convertible)),
        };

        /// <summary>
        /// Mini preview size back to managed: Regular and Expanded are recognized, and any other
        /// native value throws ArgumentException.
        /// </summary>
        public static SparkScanMiniPreviewSize FromNative(this SparkScanMiniPreviewSizeProxy convertible) =>
            convertible switch
            {
                _ when convertible == SparkScanMiniPreviewSizeProxy.Regular => SparkScanMiniPreviewSize.Regular,
                _ when convertible == SparkScanMiniPreviewSizeProxy.Expanded => SparkScanMiniPreviewSize.Expanded,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Preview behavior back to managed: Default and Persistent are recognized, and any other
        /// native value throws.
        /// </summary>
        public static SparkScanPreviewBehavior FromNative(this SparkScanPreviewBehaviorProxy convertible) =>
            convertible switch
            {
                _ when convertible == SparkScanPreviewBehaviorProxy.Default => SparkScanPreviewBehavior.Default,
                _ when convertible == SparkScanPreviewBehaviorProxy.Persistent => SparkScanPreviewBehavior.Persistent,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Pairs each native ArUco preset spelling with its managed name, the reverse of the
        /// ToNative mapping above; a native value outside these pairs throws ArgumentException.
        /// </summary>
        public static Data.ArucoDictionaryPreset FromNative(
            this Data.Platform.Android.ArucoDictionaryPreset convertible) => convertible switch
        {
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset5x550 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_5X5_50,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset5x5100 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_5X5_100,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset5x5250 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_5X5_250,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset5x51000 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_5X5_1000,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset5x51023 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_5X5_1023,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset4x4250 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_4X4_250,
            _ when convertible == Data.Platform.Android.ArucoDictionaryPreset.ArucoDictionaryPreset6x6250 => Data.ArucoDictionaryPreset
                .ArucoDictionaryPreset_6X6_250,
            _ => throw new ArgumentException(null, nameof(convertible)),
        };

        /// <summary>
        /// Converts a native circle highlight preset, Dot or Icon, back to the managed preset. The
        /// error message writes the target type name as literal text rather than with nameof.
        /// </summary>
        public static Check.UI.Highlight.BarcodeCheckCircleHighlightPreset FromNative(
            this Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy convertible) => convertible switch
        {
            _ when convertible == Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy.Dot => Barcode.Check.UI
                .Highlight.BarcodeCheckCircleHighlightPreset.Dot,
            _ when convertible == Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy.Icon => Barcode.Check.UI
                .Highlight.BarcodeCheckCircleHighlightPreset.Icon,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to BarcodeCheckCircleHighlightPreset type",
                nameof(convertible)),
        };

        /// <summary>
        /// Maps the native icon style back from Preset1 and Preset2 to the underscored managed
        /// names; other values throw.
        /// </summary>
        public static Pick.UI.BarcodePickIconStyle FromNative(this BarcodePickIconStyleProxy convertible) =>
            convertible switch
            {
                _ when convertible == BarcodePickIconStyleProxy.Preset1 => Pick.UI.BarcodePickIconStyle.Preset_1,
                _ when convertible == BarcodePickIconStyleProxy.Preset2 => Pick.UI.BarcodePickIconStyle.Preset_2,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Converts a native pick state back to Picked, ToPick, Ignore or Unknown; other values
        /// throw ArgumentException naming the parameter.
        /// </summary>
        public static Pick.Capture.BarcodePickState FromNative(this BarcodePickStateProxy convertible) =>
            convertible switch
            {
                _ when convertible == BarcodePickStateProxy.Picked => Pick.Capture.BarcodePickState.Picked,
                _ when convertible == BarcodePickStateProxy.ToPick => Pick.Capture.BarcodePickState.ToPick,
                _ when convertible == BarcodePickStateProxy.Ignore => Pick.Capture.BarcodePickState.Ignore,
                _ when convertible == BarcodePickStateProxy.Unknown => Pick.Capture.BarcodePickState.Unknown,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Converts a native pick action back to None, Pick or Unpick; any other native value
        /// throws ArgumentException.
        /// </summary>
        public static Pick.Capture.BarcodePickAction FromNative(this BarcodePickActionProxy convertible) =>
            convertible switch
            {
                _ when convertible == BarcodePickActionProxy.None => Pick.Capture.BarcodePickAction.None,
                _ when convertible == BarcodePickActionProxy.Pick => Pick.Capture.BarcodePickAction.Pick,
                _ when convertible == BarcodePickActionProxy.Unpick => Pick.Capture.BarcodePickAction.Unpick,
                _ => throw new ArgumentException(null, nameof(convertible)),
            };

        /// <summary>
        /// Reverse of the annotation trigger mapping, tried from HighlightTapAndBarcodeScan to
        /// HighlightTap; other values throw with a message naming the value and the managed type.
        /// </summary>
        public static Check.UI.Annotations.BarcodeCheckAnnotationTrigger FromNative(
            this Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy convertible) => convertible switch {
            _ when convertible == Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy.HighlightTapAndBarcodeScan => Check.UI
                .Annotations.BarcodeCheckAnnotationTrigger.HighlightTapAndBarcodeScan,
            _ when convertible == Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy.HighlightTap => Check.UI
                .Annotations.BarcodeCheckAnnotationTrigger.HighlightTap,
            _ => throw new ArgumentException(
                $"Could not convert {convertible} to {nameof(Check.UI.Annotations.BarcodeCheckAnnotationTrigger)} type",
                nameof(convertible)),
        };

        /// <summary>
        /// Converts a native anchor back to the managed Left, Right, Bottom or Top; an unmatched
        /// value throws with a message naming the value and the target type.
        /// </summary>
        public static Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor FromNative(
            this Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy convertible) => convertible switch {
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy.Left => Check.UI
                    .Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Left,
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy.Right => Check.UI
                    .Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Right,
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy.Bottom => Check.UI
                    .Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Bottom,
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy.Top => Check.UI
                    .Annotations.Info.BarcodeCheckInfoAnnotationAnchor.Top,
                _ => throw new ArgumentException($"Could not convert {convertible} to {nameof(Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor)} type", nameof(convertible)),
            };

        /// <summary>
        /// Converts a native width preset back to the managed Small, Medium or Large; any other
        /// value throws with a descriptive message.
        /// </summary>
        public static Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset FromNative(
            this Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy convertible) => convertible switch {
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Small => Check
                    .UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Small,
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Medium => Check
                    .UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Medium,
                _ when convertible == Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy.Large => Check
                    .UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset.Large,
                _ => throw new ArgumentException(
                    $"Could not convert {convertible} to {nameof(Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset)} type",
                    nameof(convertible)),
            };
    }
}
