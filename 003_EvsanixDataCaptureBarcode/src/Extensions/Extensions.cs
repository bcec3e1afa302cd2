/*
 * Converts values between the cross-platform barcode API and the Android binding types, in both
 * directions. Each ToNative extension turns a managed value into its Android counterpart, and each
 * FromNative, FromChecksumNative or FromCompositeTypeNative turns an Android value back.
 * Single-valued enums map member to member, and most of these converters throw ArgumentException
 * on a value with no arm. Flag enums are split into a Java EnumSet or a managed list, and EnumSets
 * are folded back into flags with bitwise OR. AR highlights and annotations are not translated but
 * unwrapped to the Android proxy already held in their Implementation property, and no method
 * keeps state, so calls need no order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Filter.UI;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Java.Util;
using Symbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using CompositeFlag = Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag;
using CapturePreset = Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset;
using ArucoDictionaryPreset = Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset;
using SparkScanViewStateProxy = Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy;
using BarcodeCountViewStyleProxy = Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy;
using BarcodeCountStatusProxy = Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy;
using BarcodeBatchBasicOverlayStyle = Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayStyle;
using BarcodeSelectionFreezeBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior;
using BarcodeSelectionTapBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior;
using BarcodeSelectionAimerBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior;
using BarcodeSelectionBasicOverlayStyle = Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle;
using BarcodeArAnnotationTrigger = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArAnnotationTrigger;
using BarcodeArAnnotationTriggerProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy;
using BarcodeArCircleHighlightPreset = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlightPreset;
using BarcodeArCircleHighlightPresetProxy = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy;
using BarcodeArInfoAnnotation = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArInfoAnnotation;
using BarcodeArInfoAnnotationAnchor = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationAnchor;
using BarcodeArInfoAnnotationAnchorProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy;
using BarcodeArInfoAnnotationProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy;
using BarcodeArInfoAnnotationWidthPreset = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.BarcodeArInfoAnnotationWidthPreset;
using BarcodeArInfoAnnotationWidthPresetProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy;
using BarcodeArPopoverAnnotation = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArPopoverAnnotation;
using BarcodeArPopoverAnnotationProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArPopoverAnnotationProxy;
using BarcodeArRectangleHighlight = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArRectangleHighlight;
using BarcodeArRectangleHighlightProxy = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArRectangleHighlightProxy;
using BarcodeArStatusIconAnnotation = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.BarcodeArStatusIconAnnotation;
using BarcodeArStatusIconAnnotationProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArStatusIconAnnotationProxy;
using IBarcodeArAnnotationProxy = Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxy;
using IBarcodeArHighlightProxy = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy;
using BarcodeArCircleHighlight = Evsanix.DataCapture.Barcode.Ar.UI.Highlight.BarcodeArCircleHighlight;

namespace Evsanix.DataCapture.Barcode.Extensions
{
  /// <summary>
  /// Holds only static extension methods and no fields. Each forward converter is paired with its
  /// reverse by hand, so a member added to either side of an enum needs an arm in the ToNative
  /// switch and a matching check in the FromNative chain, or that value throws.
  /// </summary>
  internal static class Extensions
  {
    /// <summary>
    /// Maps each cross-platform symbology to its Android value. A member added to the cross-platform enum hits the
    /// throwing arm until it gets its own arm here and in the matching FromNative.
    /// </summary>
    public static Symbology ToNative(this Data.Symbology convertible)
    {
      // The discard arm catches any value outside the listed members, including an integer cast to
      // the enum that names no member. Because the one-argument ArgumentException constructor
      // takes a message, the text "convertible" becomes the message here rather than the parameter
      // name.
      return convertible switch
      {
        Data.Symbology.Ean13Upca => Symbology.Ean13Upca,
        Data.Symbology.Upce => Symbology.Upce,
        Data.Symbology.Ean8 => Symbology.Ean8,
        Data.Symbology.Code39 => Symbology.Code39,
        Data.Symbology.Code93 => Symbology.Code93,
        Data.Symbology.Code128 => Symbology.Code128,
        Data.Symbology.Code11 => Symbology.Code11,
        Data.Symbology.Code25 => Symbology.Code25,
        Data.Symbology.Codabar => Symbology.Codabar,
        Data.Symbology.InterleavedTwoOfFive => Symbology.InterleavedTwoOfFive,
        Data.Symbology.MsiPlessey => Symbology.MsiPlessey,
        Data.Symbology.Qr => Symbology.Qr,
        Data.Symbology.DataMatrix => Symbology.DataMatrix,
        Data.Symbology.Aztec => Symbology.Aztec,
        Data.Symbology.MaxiCode => Symbology.MaxiCode,
        Data.Symbology.DotCode => Symbology.DotCode,
        Data.Symbology.Kix => Symbology.Kix,
        Data.Symbology.Rm4scc => Symbology.Rm4scc,
        Data.Symbology.Gs1Databar => Symbology.Gs1Databar,
        Data.Symbology.Gs1DatabarExpanded => Symbology.Gs1DatabarExpanded,
        Data.Symbology.Gs1DatabarLimited => Symbology.Gs1DatabarLimited,
        Data.Symbology.Pdf417 => Symbology.Pdf417,
        Data.Symbology.MicroPdf417 => Symbology.MicroPdf417,
        Data.Symbology.MicroQr => Symbology.MicroQr,
        Data.Symbology.Code32 => Symbology.Code32,
        Data.Symbology.Lapa4sc => Symbology.Lapa4sc,
        Data.Symbology.IataTwoOfFive => Symbology.IataTwoOfFive,
        Data.Symbology.MatrixTwoOfFive => Symbology.MatrixTwoOfFive,
        Data.Symbology.UspsIntelligentMail => Symbology.UspsIntelligentMail,
        Data.Symbology.ArUco => Symbology.ArUco,
        Data.Symbology.Upu4State => Symbology.Upu4State,
        Data.Symbology.AustralianPost => Symbology.AustralianPost,
        Data.Symbology.FrenchPost => Symbology.FrenchPost,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Copies Minimum, Maximum and Step unchanged into a new RangeProxy with no checks, so a
    /// minimum above the maximum or a zero step passes through as given. The RangeProxy FromNative
    /// further down copies the same three properties back.
    /// </summary>
    public static RangeProxy ToNative(this Data.Range convertible)
    {
      return new RangeProxy(convertible.Minimum, convertible.Maximum, convertible.Step);
    }

    /// <summary>
    /// Frame and Dot map by name. The selection overlay style below has the same two member names
    /// but is a separate type on both sides, each with its own converter pair.
    /// </summary>
    public static BarcodeBatchBasicOverlayStyle ToNative(this Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle convertible)
    {
      return convertible switch
      {
        Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Frame => BarcodeBatchBasicOverlayStyle.Frame,
        Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Dot => BarcodeBatchBasicOverlayStyle.Dot,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Manual and ManualAndAutomatic map by name; any numeric value that is neither of them lands
    /// in the throwing arm.
    /// </summary>
    public static BarcodeSelectionFreezeBehavior ToNative(this Selection.Capture.BarcodeSelectionFreezeBehavior convertible)
    {
      return convertible switch
      {
        Selection.Capture.BarcodeSelectionFreezeBehavior.Manual => BarcodeSelectionFreezeBehavior.Manual,
        Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic => BarcodeSelectionFreezeBehavior.ManualAndAutomatic,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// ToggleSelection and RepeatSelection map by name; the aimer behavior converter further down
    /// uses the same member names but takes a different enum.
    /// </summary>
    public static BarcodeSelectionTapBehavior ToNative(this Selection.Capture.BarcodeSelectionTapBehavior convertible)
    {
      return convertible switch
      {
        Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection => BarcodeSelectionTapBehavior.ToggleSelection,
        Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection => BarcodeSelectionTapBehavior.RepeatSelection,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Same two members as the batch overlay style, Frame and Dot, but typed to the selection
    /// overlay namespaces.
    /// </summary>
    public static BarcodeSelectionBasicOverlayStyle ToNative(this Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle convertible)
    {
      return convertible switch
      {
        Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame => BarcodeSelectionBasicOverlayStyle.Frame,
        Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot => BarcodeSelectionBasicOverlayStyle.Dot,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Splits a checksum flags value into the matching Android checksum constants, testing the
    /// eight flags in a fixed order, so the list holds one entry per flag that is set. For example,
    /// Mod10 | Mod43 gives the list [Mod10, Mod43], which has count two and goes to the
    /// two-argument EnumSet.Of.
    /// </summary>
    public static EnumSet ToNative(this Data.Checksum convertible)
    {
      // Typed as Java.Lang.Object so its elements can be handed straight to the EnumSet.Of
      // overloads and to EnumSet.Add.
      var flags = new List<Java.Lang.Object>();
      // HasFlag is true when every bit of the tested flag is also set in the input, so an input
      // combining several flags matches each of them.
      if (convertible.HasFlag(Data.Checksum.Mod10))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod10);
      }
      if (convertible.HasFlag(Data.Checksum.Mod11))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod11);
      }
      if (convertible.HasFlag(Data.Checksum.Mod47))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod47);
      }
      if (convertible.HasFlag(Data.Checksum.Mod103))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod103);
      }
      if (convertible.HasFlag(Data.Checksum.Mod10AndMod10))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod10AndMod10);
      }
      if (convertible.HasFlag(Data.Checksum.Mod10AndMod11))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod10AndMod11);
      }
      if (convertible.HasFlag(Data.Checksum.Mod43))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod43);
      }
      if (convertible.HasFlag(Data.Checksum.Mod16))
      {
        flags.Add(Data.Platform.Android.Checksum.Mod16);
      }
      // java.util.EnumSet.of has fixed-arity overloads, so the list count picks which one is
      // called. Each of the counts one to five below calls the overload of that size; a longer
      // list is added to an empty set one flag at a time.
      if (flags.Count == 1)
      {
        return EnumSet.Of(flags[0]);
      } 
      if (flags.Count == 2)
      {
        return EnumSet.Of(flags[0], flags[1]);
      }
      if (flags.Count == 3)
      {
        return EnumSet.Of(flags[0], flags[1], flags[2]);
      }
      if (flags.Count == 4)
      {
        return EnumSet.Of(flags[0], flags[1], flags[2], flags[3]);
      }
      if (flags.Count == 5)
      {
        return EnumSet.Of(flags[0], flags[1], flags[2], flags[3], flags[4]);
      }
      // EnumSet.NoneOf needs the element class, obtained through Java.Lang.Class.FromType; with
      // eight flags tested above, this branch handles counts six to eight.
      if (flags.Count > 5)
      {
        var set = EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(Data.Platform.Android.Checksum)));
        // The list cannot hold a duplicate because each flag is tested once, so every Add puts in
        // a new element.
        foreach (var flag in flags)
        {
          set.Add(flag);
        }
        return set;
      }
      // Reached only when the list is empty, that is when none of the eight tested flags was set
      // in the input. An empty set typed to the Android Checksum class is returned instead of
      // null, so callers always get a set.
      return EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(Data.Platform.Android.Checksum)));
    }

    /// <summary>
    /// Uses a switch statement, with the same rule as the switch expressions: six members map one
    /// to one and any other value throws. The reverse FromNative for CompositeFlag does not throw
    /// on an unmatched value but returns None.
    /// </summary>
    public static CompositeFlag ToNative(this Data.CompositeFlag convertible)
    {
      switch (convertible)
      {
        case Data.CompositeFlag.None:
        {
          return CompositeFlag.None;
        }
        case Data.CompositeFlag.Unknown:
        {
          return CompositeFlag.Unknown;
        }
        case Data.CompositeFlag.Linked:
        {
          return CompositeFlag.Linked;
        }
        case Data.CompositeFlag.Gs1TypeA:
        {
          return CompositeFlag.Gs1TypeA;
        }
        case Data.CompositeFlag.Gs1TypeB:
        {
          return CompositeFlag.Gs1TypeB;
        }
        case Data.CompositeFlag.Gs1TypeC:
        {
          return CompositeFlag.Gs1TypeC;
        }
        default:
        {
          throw new ArgumentException(nameof(convertible));
        }
      }
    }

    /// <summary>
    /// Same scheme as the checksum converter, but with only three flags the fixed-arity EnumSet.Of
    /// overloads cover every non-empty count and no fill loop is needed. For example, A | C yields
    /// [A, C] and EnumSet.Of(A, C).
    /// </summary>
    public static EnumSet ToNative(this Data.CompositeType convertible)
    {
      var flags = new List<Java.Lang.Object>();
      if (convertible.HasFlag(Data.CompositeType.A))
      {
        flags.Add(Data.Platform.Android.CompositeType.A);
      }
      if (convertible.HasFlag(Data.CompositeType.B))
      {
        flags.Add(Data.Platform.Android.CompositeType.B);
      }
      if (convertible.HasFlag(Data.CompositeType.C))
      {
        flags.Add(Data.Platform.Android.CompositeType.C);
      }
      if (flags.Count == 1)
      {
        return EnumSet.Of(flags[0]);
      } 
      if (flags.Count == 2)
      {
        return EnumSet.Of(flags[0], flags[1]);
      }
      if (flags.Count == 3)
      {
        return EnumSet.Of(flags[0], flags[1], flags[2]);
      }
      // Reached only when none of A, B or C was set; returns an empty set typed to the Android
      // CompositeType class.
      return EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(Data.Platform.Android.CompositeType)));
    }

    /// <summary>
    /// Icon and Dot map to the Proxy-suffixed Android type picked by the alias in the using block;
    /// any other value throws.
    /// </summary>
    public static BarcodeCountViewStyleProxy ToNative(this BarcodeCountViewStyle convertible)
    {
      return convertible switch
      {
        BarcodeCountViewStyle.Icon => BarcodeCountViewStyleProxy.Icon,
        BarcodeCountViewStyle.Dot => BarcodeCountViewStyleProxy.Dot,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Seven statuses map one to one with None among them, so None is a real status here and passes
    /// through like the others; only a value outside these seven throws.
    /// </summary>
    public static BarcodeCountStatusProxy ToNative(this BarcodeCountStatus convertible)
    {
      return convertible switch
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
    }

    /// <summary>
    /// Brush is the only mapped member, so every other value throws until it gets an arm here and a
    /// check in the matching FromNative.
    /// </summary>
    public static BarcodeFilterHighlightTypeProxy ToNative(this Filter.UI.BarcodeFilterHighlightType convertible)
    {
      return convertible switch
      {
        Filter.UI.BarcodeFilterHighlightType.Brush => BarcodeFilterHighlightTypeProxy.Brush,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// ToggleSelection and RepeatSelection map by name to the Android aimer behavior; other values
    /// throw.
    /// </summary>
    public static BarcodeSelectionAimerBehavior ToNative(this Selection.Capture.BarcodeSelectionAimerBehavior convertible)
    {
      return convertible switch
      {
        Selection.Capture.BarcodeSelectionAimerBehavior.ToggleSelection => BarcodeSelectionAimerBehavior.ToggleSelection,
        Selection.Capture.BarcodeSelectionAimerBehavior.RepeatSelection => BarcodeSelectionAimerBehavior.RepeatSelection,
        _ => throw new ArgumentException(nameof(convertible))
      };
    }

    /// <summary>
    /// Returns a managed list of Android presets instead of an EnumSet, one entry per flag set in
    /// the input, in the order Transport, Logistics, Retail, Healthcare, Manufacturing. It has no
    /// throwing path: an input with none of these flags yields an empty list. For example, Retail |
    /// Healthcare gives [Retail, Healthcare].
    /// </summary>
    public static ICollection<CapturePreset> ToNative(this Data.CapturePreset value)
    {
      var result = new List<CapturePreset>();
      if (value.HasFlag(Data.CapturePreset.Transport))
      {
        result.Add(CapturePreset.Transport);
      }
      if (value.HasFlag(Data.CapturePreset.Logistics))
      {
        result.Add(CapturePreset.Logistics);
      }
      if (value.HasFlag(Data.CapturePreset.Retail))
      {
        result.Add(CapturePreset.Retail);
      }
      if (value.HasFlag(Data.CapturePreset.Healthcare))
      {
        result.Add(CapturePreset.Healthcare);
      }
      if (value.HasFlag(Data.CapturePreset.Manufacturing))
      {
        result.Add(CapturePreset.Manufacturing);
      }
      return result;
    }

    /// <summary>
    /// Single and Continuous only. Like the other Spark and Pick converters, the throwing arm uses
    /// ArgumentException(null, paramName), so the exception carries the parameter name and the
    /// framework's default message.
    /// </summary>
    public static SparkScanScanningBehaviorProxy ToNative(this SparkScanScanningBehavior convertible)
    {
      return convertible switch
        {
          global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior.Single =>
            global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy.Single,
          global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior.Continuous =>
            global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy.Continuous,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// The five view states Active, Error, Idle, Inactive and Initial map one to one; the managed
    /// side is named through Spark.UI and the Android side through its fully qualified name.
    /// </summary>
    public static SparkScanViewStateProxy ToNative(this Spark.UI.SparkScanViewState convertible)
    {
      return convertible switch
        {
          Spark.UI.SparkScanViewState.Active =>
            global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy.Active,
          Spark.UI.SparkScanViewState.Error => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanViewStateProxy.Error,
          Spark.UI.SparkScanViewState.Idle =>
            global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy.Idle,
          Spark.UI.SparkScanViewState.Inactive => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanViewStateProxy.Inactive,
          Spark.UI.SparkScanViewState.Initial =>
            global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy.Initial,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// Regular and Expanded map by name; any other value throws with the parameter name set.
    /// </summary>
    public static SparkScanMiniPreviewSizeProxy ToNative(this SparkScanMiniPreviewSize convertible)
    {
      return convertible switch
        {
          SparkScanMiniPreviewSize.Regular => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanMiniPreviewSizeProxy.Regular,
          SparkScanMiniPreviewSize.Expanded => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanMiniPreviewSizeProxy.Expanded,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// Default and Persistent map by name; any other value throws with the parameter name set.
    /// </summary>
    public static SparkScanPreviewBehaviorProxy ToNative(this SparkScanPreviewBehavior convertible)
    {
      return convertible switch
        {
          SparkScanPreviewBehavior.Default => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanPreviewBehaviorProxy.Default,
          SparkScanPreviewBehavior.Persistent => global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
            .SparkScanPreviewBehaviorProxy.Persistent,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// Managed preset names use underscores and an upper-case X, Android names drop the underscores
    /// and use a lower-case x. Each of the seven presets is paired by hand, so a new preset needs
    /// an arm here and a check in the reverse FromNative.
    /// </summary>
    public static ArucoDictionaryPreset ToNative(this Data.ArucoDictionaryPreset convertible)
    {
      return convertible switch
        {
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_50 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset5x550,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_100 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset5x5100,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_250 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset5x5250,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1000 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset5x51000,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1023 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset5x51023,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_4X4_250 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset4x4250,
          Data.ArucoDictionaryPreset.ArucoDictionaryPreset_6X6_250 => global::Evsanix.DataCapture.Barcode.Data.Platform.Android
            .ArucoDictionaryPreset.ArucoDictionaryPreset6x6250,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// Four states map one to one, Unknown included, so Unknown passes through as an ordinary value
    /// rather than acting as a fallback; anything else throws.
    /// </summary>
    public static BarcodePickStateProxy ToNative(this BarcodePickState convertible)
    {
      return convertible switch
        {
          BarcodePickState.Picked => global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
            .BarcodePickStateProxy.Picked,
          BarcodePickState.ToPick => global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
            .BarcodePickStateProxy.ToPick,
          BarcodePickState.Ignore =>
            global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy.Ignore,
          BarcodePickState.Unknown =>
            global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy.Unknown,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// None, Pick and Unpick map by name; any other value throws with the parameter name set.
    /// </summary>
    public static BarcodePickActionProxy ToNative(this BarcodePickAction convertible)
    {
      return convertible switch
        {
          BarcodePickAction.None => global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
            .BarcodePickActionProxy.None,
          BarcodePickAction.Pick => global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
            .BarcodePickActionProxy.Pick,
          BarcodePickAction.Unpick => global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
            .BarcodePickActionProxy.Unpick,
          _ => throw new ArgumentException(null, nameof(convertible))
        };
    }

    /// <summary>
    /// Two triggers map by name. The throwing arm interpolates the value into its message, so an
    /// out-of-range value 5 gives "Could not convert 5 to BarcodeArAnnotationTriggerProxy type".
    /// </summary>
    public static BarcodeArAnnotationTriggerProxy ToNative(this BarcodeArAnnotationTrigger convertible)
    {
      return convertible switch
      {
        BarcodeArAnnotationTrigger.HighlightTapAndBarcodeScan => BarcodeArAnnotationTriggerProxy
          .HighlightTapAndBarcodeScan,
        BarcodeArAnnotationTrigger.HighlightTap => BarcodeArAnnotationTriggerProxy.HighlightTap,
        _ => throw new ArgumentException(
          $"Could not convert {convertible} to {nameof(BarcodeArAnnotationTriggerProxy)} type", nameof(convertible))
      };
    }

    /// <summary>
    /// Dot and Icon map by name; other values throw with a message naming the value and the target
    /// type.
    /// </summary>
    public static BarcodeArCircleHighlightPresetProxy ToNative(this BarcodeArCircleHighlightPreset convertible)
    {
      return convertible switch
      {
        BarcodeArCircleHighlightPreset.Dot => BarcodeArCircleHighlightPresetProxy.Dot,
        BarcodeArCircleHighlightPreset.Icon => BarcodeArCircleHighlightPresetProxy.Icon,
        _ => throw new ArgumentException(
          $"Could not convert {convertible} to {nameof(BarcodeArCircleHighlightPresetProxy)} type",
          nameof(convertible))
      };
    }

    /// <summary>
    /// Builds no new native object: it type-matches the managed highlight and returns the Android
    /// proxy it already wraps in Implementation. The explicit cast throws InvalidCastException if
    /// Implementation holds another type. A null input matches neither type pattern and reaches the
    /// discard arm, as does any other class implementing IBarcodeArHighlight.
    /// </summary>
    public static IBarcodeArHighlightProxy ToNative(this IBarcodeArHighlight convertible)
    {
      return convertible switch
      {
        BarcodeArCircleHighlight circleHighlight => (BarcodeArCircleHighlightProxy)circleHighlight.Implementation,
        BarcodeArRectangleHighlight rectangleHighlight => (BarcodeArRectangleHighlightProxy)rectangleHighlight.Implementation,
        _ => throw new ArgumentException("Unsupported type provided. Only BarcodeArCircleHighlight and BarcodeArRectangleHighlight are supported.", nameof(convertible))
      };
    }

    /// <summary>
    /// Left, Right, Bottom and Top map by name; other values throw with a message naming the value
    /// and the target type.
    /// </summary>
    public static BarcodeArInfoAnnotationAnchorProxy ToNative(this BarcodeArInfoAnnotationAnchor convertible)
    {
      return convertible switch
      {
        BarcodeArInfoAnnotationAnchor.Left => BarcodeArInfoAnnotationAnchorProxy.Left,
        BarcodeArInfoAnnotationAnchor.Right => BarcodeArInfoAnnotationAnchorProxy.Right,
        BarcodeArInfoAnnotationAnchor.Bottom => BarcodeArInfoAnnotationAnchorProxy.Bottom,
        BarcodeArInfoAnnotationAnchor.Top => BarcodeArInfoAnnotationAnchorProxy.Top,
        _ => throw new ArgumentException($"Could not convert {convertible} to {nameof(BarcodeArInfoAnnotationAnchorProxy)} type", nameof(convertible))
      };
    }

    /// <summary>
    /// Small, Medium and Large map by name; other values throw with a message naming the value and
    /// the target type.
    /// </summary>
    public static BarcodeArInfoAnnotationWidthPresetProxy ToNative(this BarcodeArInfoAnnotationWidthPreset convertible)
    {
      return convertible switch
      {
        BarcodeArInfoAnnotationWidthPreset.Small => BarcodeArInfoAnnotationWidthPresetProxy.Small,
        BarcodeArInfoAnnotationWidthPreset.Medium => BarcodeArInfoAnnotationWidthPresetProxy.Medium,
        BarcodeArInfoAnnotationWidthPreset.Large => BarcodeArInfoAnnotationWidthPresetProxy.Large,
        _ => throw new ArgumentException($"Could not convert {convertible} to {nameof(BarcodeArInfoAnnotationWidthPresetProxy)} type", nameof(convertible))
      };
    }

    /// <summary>
    /// Same unwrapping as the highlight converter, for three annotation kinds: the matching type
    /// pattern picks which proxy type Implementation is cast to. A null input or any other class
    /// implementing IBarcodeArAnnotation falls to the discard arm and throws ArgumentException,
    /// while an Implementation of the wrong proxy type makes the cast throw InvalidCastException.
    /// </summary>
    public static IBarcodeArAnnotationProxy ToNative(this IBarcodeArAnnotation convertible)
    {
      return convertible switch
      {
        BarcodeArInfoAnnotation infoAnnotation => (BarcodeArInfoAnnotationProxy)infoAnnotation.Implementation,
        BarcodeArPopoverAnnotation popoverAnnotation => (BarcodeArPopoverAnnotationProxy)popoverAnnotation.Implementation,
        BarcodeArStatusIconAnnotation statusIconAnnotation => (BarcodeArStatusIconAnnotationProxy)statusIconAnnotation.Implementation,
        _ => throw new ArgumentException("Unsupported type provided. Only BarcodeArInfoAnnotation, BarcodeArPopoverAnnotation and BarcodeArStatusIconAnnotation are supported.", nameof(convertible))
      };
    }

    /// <summary>
    /// Reverse of the Symbology ToNative. The Android value is compared with == against each native
    /// constant in the same order as the forward switch, and the first match returns. A native
    /// symbology with no check here throws, with the parameter name used as the message.
    /// </summary>
    public static Data.Symbology FromNative(this Symbology convertible)
    {
      if (convertible == Symbology.Ean13Upca)
      {
        return Data.Symbology.Ean13Upca;
      }
      if (convertible == Symbology.Upce)
      {
        return Data.Symbology.Upce;
      }
      if (convertible == Symbology.Ean8)
      {
        return Data.Symbology.Ean8;
      }
      if (convertible == Symbology.Code39)
      {
        return Data.Symbology.Code39;
      }
      if (convertible == Symbology.Code93)
      {
        return Data.Symbology.Code93;
      }
      if (convertible == Symbology.Code128)
      {
        return Data.Symbology.Code128;
      }
      if (convertible == Symbology.Code11)
      {
        return Data.Symbology.Code11;
      }
      if (convertible == Symbology.Code25)
      {
        return Data.Symbology.Code25;
      }
      if (convertible == Symbology.Codabar)
      {
        return Data.Symbology.Codabar;
      }
      if (convertible == Symbology.InterleavedTwoOfFive)
      {
        return Data.Symbology.InterleavedTwoOfFive;
      }
      if (convertible == Symbology.MsiPlessey)
      {
        return Data.Symbology.MsiPlessey;
      }
      if (convertible == Symbology.Qr)
      {
        return Data.Symbology.Qr;
      }
      if (convertible == Symbology.DataMatrix)
      {
        return Data.Symbology.DataMatrix;
      }
      if (convertible == Symbology.Aztec)
      {
        return Data.Symbology.Aztec;
      }
      if (convertible == Symbology.MaxiCode)
      {
        return Data.Symbology.MaxiCode;
      }
      if (convertible == Symbology.DotCode)
      {
        return Data.Symbology.DotCode;
      }
      if (convertible == Symbology.Kix)
      {
        return Data.Symbology.Kix;
      }
      if (convertible == Symbology.Rm4scc)
      {
        return Data.Symbology.Rm4scc;
      }
      if (convertible == Symbology.Gs1Databar)
      {
        return Data.Symbology.Gs1Databar;
      }
      if (convertible == Symbology.Gs1DatabarExpanded)
      {
        return Data.Symbology.Gs1DatabarExpanded;
      }
      if (convertible == Symbology.Gs1DatabarLimited)
      {
        return Data.Symbology.Gs1DatabarLimited;
      }
      if (convertible == Symbology.Pdf417)
      {
        return Data.Symbology.Pdf417;
      }
      if (convertible == Symbology.MicroPdf417)
      {
        return Data.Symbology.MicroPdf417;
      }
      if (convertible == Symbology.MicroQr)
      {
        return Data.Symbology.MicroQr;
      }
      if (convertible == Symbology.Code32)
      {
        return Data.Symbology.Code32;
      }
      if (convertible == Symbology.Lapa4sc)
      {
        return Data.Symbology.Lapa4sc;
      }
      if (convertible == Symbology.IataTwoOfFive)
      {
        return Data.Symbology.IataTwoOfFive;
      }
      if (convertible == Symbology.MatrixTwoOfFive)
      {
        return Data.Symbology.MatrixTwoOfFive;
      }
      if (convertible == Symbology.UspsIntelligentMail)
      {
        return Data.Symbology.UspsIntelligentMail;
      }
      if (convertible == Symbology.ArUco)
      {
        return Data.Symbology.ArUco;
      }
      if (convertible == Symbology.Upu4State)
      {
        return Data.Symbology.Upu4State;
      }
      if (convertible == Symbology.AustralianPost)
      {
        return Data.Symbology.AustralianPost;
      }
      if (convertible == Symbology.FrenchPost)
      {
        return Data.Symbology.FrenchPost;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Rebuilds the managed range from the proxy's Minimum, Maximum and Step with no checks,
    /// mirroring the RangeProxy converter above.
    /// </summary>
    public static Data.Range FromNative(this RangeProxy convertible)
    {
      return new Data.Range(convertible.Minimum, convertible.Maximum, convertible.Step);
    }

    /// <summary>
    /// Frame and Dot are each tested with ==; a value matching neither throws.
    /// </summary>
    public static Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle FromNative(
      this BarcodeBatchBasicOverlayStyle convertible)
    {
      if (convertible == BarcodeBatchBasicOverlayStyle.Frame)
      {
        return Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Frame;
      }
      if (convertible == BarcodeBatchBasicOverlayStyle.Dot)
      {
        return Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle.Dot;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Manual and ManualAndAutomatic are each tested with ==; a value matching neither throws.
    /// </summary>
    public static Selection.Capture.BarcodeSelectionFreezeBehavior FromNative(
      this BarcodeSelectionFreezeBehavior convertible)
    {
      if (convertible == BarcodeSelectionFreezeBehavior.Manual)
      {
        return Selection.Capture.BarcodeSelectionFreezeBehavior.Manual;
      }
      if (convertible == BarcodeSelectionFreezeBehavior.ManualAndAutomatic)
      {
        return Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// ToggleSelection and RepeatSelection are each tested with ==; a value matching neither
    /// throws.
    /// </summary>
    public static Selection.Capture.BarcodeSelectionTapBehavior FromNative(
      this BarcodeSelectionTapBehavior convertible)
    {
      if (convertible == BarcodeSelectionTapBehavior.ToggleSelection)
      {
        return Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection;
      }
      if (convertible == BarcodeSelectionTapBehavior.RepeatSelection)
      {
        return Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Frame and Dot are tested against the selection overlay constants; a value matching neither
    /// throws.
    /// </summary>
    public static Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle FromNative(
      this BarcodeSelectionBasicOverlayStyle convertible)
    {
      if (convertible == BarcodeSelectionBasicOverlayStyle.Frame)
      {
        return Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame;
      }
      if (convertible == BarcodeSelectionBasicOverlayStyle.Dot)
      {
        return Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Unlike the other reverse converters, this one extends Java.Lang.Enum rather than the Android
    /// CompositeFlag type, and it does not throw on an unmatched value. Because the receiver type
    /// is this broad, any argument typed as Java.Lang.Enum, or a subtype with no more specific
    /// FromNative overload, binds here.
    /// </summary>
    public static Data.CompositeFlag FromNative(this Java.Lang.Enum convertible)
    {
      ArgumentValidation.RequireNotNull(convertible, nameof(convertible));
      if (convertible == CompositeFlag.Gs1TypeA)
      {
        return Data.CompositeFlag.Gs1TypeA;
      }
      if (convertible == CompositeFlag.Gs1TypeB)
      {
        return Data.CompositeFlag.Gs1TypeB;
      }
      if (convertible == CompositeFlag.Gs1TypeC)
      {
        return Data.CompositeFlag.Gs1TypeC;
      }
      if (convertible == CompositeFlag.Linked)
      {
        return Data.CompositeFlag.Linked;
      }
      if (convertible == CompositeFlag.None)
      {
        return Data.CompositeFlag.None;
      }
      if (convertible == CompositeFlag.Unknown)
      {
        return Data.CompositeFlag.Unknown;
      }
      // Fallback: a value equal to none of the six constants, such as a constant of another Java
      // enum passed through the broad receiver, is returned as None, so callers cannot tell it
      // from a real None.
      return Data.CompositeFlag.None;
    }

    /// <summary>
    /// Folds an EnumSet of Android checksums back into managed flags. It is not named FromNative
    /// because the composite type converter also extends EnumSet, and two extensions with the same
    /// name and parameter list cannot both be declared. For example, a set holding Mod10 and Mod43
    /// returns Mod10 | Mod43, and an empty set returns 0.
    /// </summary>
    public static Data.Checksum FromChecksumNative(this EnumSet convertible)
    {
      ArgumentValidation.RequireNotNull(convertible, nameof(convertible));
      // Starts with no flags set; each contained constant ORs in its flag, and elements other than
      // the eight checked constants add nothing.
      Data.Checksum result = 0;
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod10))
      {
        result |= Data.Checksum.Mod10;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod11))
      {
        result |= Data.Checksum.Mod11;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod47))
      {
        result |= Data.Checksum.Mod47;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod103))
      {
        result |= Data.Checksum.Mod103;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod10AndMod10))
      {
        result |= Data.Checksum.Mod10AndMod10;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod10AndMod11))
      {
        result |= Data.Checksum.Mod10AndMod11;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod43))
      {
        result |= Data.Checksum.Mod43;
      }
      if (convertible.Contains(Data.Platform.Android.Checksum.Mod16))
      {
        result |= Data.Checksum.Mod16;
      }
      return result;
    }

    /// <summary>
    /// Same fold for composite types: A, B and C each add their flag when the set contains them, so
    /// a set holding only B returns B and an empty set returns 0.
    /// </summary>
    public static Data.CompositeType FromCompositeTypeNative(
      this EnumSet convertible)
    {
      ArgumentValidation.RequireNotNull(convertible, nameof(convertible));
      // Starts at no flags so that only constants found in the set contribute.
      Data.CompositeType result = 0;
      if (convertible.Contains(Data.Platform.Android.CompositeType.A))
      {
        result |= Data.CompositeType.A;
      }
      if (convertible.Contains(Data.Platform.Android.CompositeType.B))
      {
        result |= Data.CompositeType.B;
      }
      if (convertible.Contains(Data.Platform.Android.CompositeType.C))
      {
        result |= Data.CompositeType.C;
      }
      return result;
    }

    /// <summary>
    /// Dot and Icon are tested in the reverse of the forward converter's order; the first == match
    /// returns and an unmatched value throws.
    /// </summary>
    public static BarcodeCountViewStyle FromNative(this BarcodeCountViewStyleProxy convertible)
    {
      if (convertible == BarcodeCountViewStyleProxy.Dot)
      {
        return BarcodeCountViewStyle.Dot;
      }
      if (convertible == BarcodeCountViewStyleProxy.Icon)
      {
        return BarcodeCountViewStyle.Icon;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Seven == checks, one per status, in the same order as the forward switch; None is matched
    /// like any other status and only an unmatched value throws.
    /// </summary>
    public static BarcodeCountStatus FromNative(this BarcodeCountStatusProxy convertible)
    {
      if (convertible == BarcodeCountStatusProxy.None)
      {
        return BarcodeCountStatus.None;
      }
      if (convertible == BarcodeCountStatusProxy.Expired)
      {
        return BarcodeCountStatus.Expired;
      }
      if (convertible == BarcodeCountStatusProxy.Fragile)
      {
        return BarcodeCountStatus.Fragile;
      }
      if (convertible == BarcodeCountStatusProxy.LowStock)
      {
        return BarcodeCountStatus.LowStock;
      }
      if (convertible == BarcodeCountStatusProxy.NotAvailable)
      {
        return BarcodeCountStatus.NotAvailable;
      }
      if (convertible == BarcodeCountStatusProxy.QualityCheck)
      {
        return BarcodeCountStatus.QualityCheck;
      }
      if (convertible == BarcodeCountStatusProxy.Wrong)
      {
        return BarcodeCountStatus.Wrong;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Brush is the only recognised proxy value; every other value throws.
    /// </summary>
    public static Filter.UI.BarcodeFilterHighlightType FromNative(
      this BarcodeFilterHighlightTypeProxy convertible)
    {
      if (convertible == BarcodeFilterHighlightTypeProxy.Brush)
      {
        return Filter.UI.BarcodeFilterHighlightType.Brush;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// ToggleSelection and RepeatSelection are tested with ==; other values throw.
    /// </summary>
    public static Selection.Capture.BarcodeSelectionAimerBehavior FromNative(
      this BarcodeSelectionAimerBehavior convertible)
    {
      if (convertible == BarcodeSelectionAimerBehavior.ToggleSelection)
      {
        return Selection.Capture.BarcodeSelectionAimerBehavior.ToggleSelection;
      }
      if (convertible == BarcodeSelectionAimerBehavior.RepeatSelection)
      {
        return Selection.Capture.BarcodeSelectionAimerBehavior.RepeatSelection;
      }
      throw new ArgumentException(nameof(convertible));
    }

    /// <summary>
    /// Continuous is tested before Single; a value matching neither throws with the parameter name
    /// set.
    /// </summary>
    public static SparkScanScanningBehavior FromNative(
      this SparkScanScanningBehaviorProxy convertible)
    {
      if (convertible == SparkScanScanningBehaviorProxy.Continuous)
      {
        return SparkScanScanningBehavior.Continuous;
      }
      if (convertible == SparkScanScanningBehaviorProxy.Single)
      {
        return SparkScanScanningBehavior.Single;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Five == checks cover the same view states as the forward converter; an unmatched value
    /// throws with the parameter name set.
    /// </summary>
    public static Spark.UI.SparkScanViewState FromNative(this SparkScanViewStateProxy convertible)
    {
      if (convertible == SparkScanViewStateProxy.Active)
      {
        return Spark.UI.SparkScanViewState.Active;
      }
      if (convertible == SparkScanViewStateProxy.Error)
      {
        return Spark.UI.SparkScanViewState.Error;
      }
      if (convertible == SparkScanViewStateProxy.Idle)
      {
        return Spark.UI.SparkScanViewState.Idle;
      }
      if (convertible == SparkScanViewStateProxy.Inactive)
      {
        return Spark.UI.SparkScanViewState.Inactive;
      }
      if (convertible == SparkScanViewStateProxy.Initial)
      {
        return Spark.UI.SparkScanViewState.Initial;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Regular and Expanded are tested with ==; other values throw.
    /// </summary>
    public static SparkScanMiniPreviewSize FromNative(this SparkScanMiniPreviewSizeProxy convertible)
    {
      if (convertible == SparkScanMiniPreviewSizeProxy.Regular)
      {
        return SparkScanMiniPreviewSize.Regular;
      }
      if (convertible == SparkScanMiniPreviewSizeProxy.Expanded)
      {
        return SparkScanMiniPreviewSize.Expanded;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Default and Persistent are tested with ==; other values throw.
    /// </summary>
    public static SparkScanPreviewBehavior FromNative(this SparkScanPreviewBehaviorProxy convertible)
    {
      if (convertible == SparkScanPreviewBehaviorProxy.Default)
      {
        return SparkScanPreviewBehavior.Default;
      }
      if (convertible == SparkScanPreviewBehaviorProxy.Persistent)
      {
        return SparkScanPreviewBehavior.Persistent;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Each of the seven Android presets maps back to the managed name with underscores and an
    /// upper-case X; an unmatched value throws with the parameter name set.
    /// </summary>
    public static Data.ArucoDictionaryPreset FromNative(this ArucoDictionaryPreset convertible)
    {
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset5x550)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_50;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset5x5100)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_100;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset5x5250)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_250;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset5x51000)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1000;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset5x51023)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_5X5_1023;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset4x4250)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_4X4_250;
      }
      if (convertible == ArucoDictionaryPreset.ArucoDictionaryPreset6x6250)
      {
        return Data.ArucoDictionaryPreset.ArucoDictionaryPreset_6X6_250;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Four == checks, Unknown among them, so an Android Unknown comes back as the managed Unknown;
    /// anything else throws.
    /// </summary>
    public static BarcodePickState FromNative(this BarcodePickStateProxy convertible)
    {
      if (convertible == BarcodePickStateProxy.Picked)
      {
        return BarcodePickState.Picked;
      }
      if (convertible == BarcodePickStateProxy.ToPick)
      {
        return BarcodePickState.ToPick;
      }
      if (convertible == BarcodePickStateProxy.Ignore)
      {
        return BarcodePickState.Ignore;
      }
      if (convertible == BarcodePickStateProxy.Unknown)
      {
        return BarcodePickState.Unknown;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// None, Pick and Unpick are tested with ==; other values throw.
    /// </summary>
    public static BarcodePickAction FromNative(this BarcodePickActionProxy convertible)
    {
      if (convertible == BarcodePickActionProxy.None)
      {
        return BarcodePickAction.None;
      }
      if (convertible == BarcodePickActionProxy.Pick)
      {
        return BarcodePickAction.Pick;
      }
      if (convertible == BarcodePickActionProxy.Unpick)
      {
        return BarcodePickAction.Unpick;
      }
      throw new ArgumentException(null, nameof(convertible));
    }

    /// <summary>
    /// Two triggers are tested with ==; the exception message names the value and the managed
    /// target type, the reverse of the forward converter's message.
    /// </summary>
    public static BarcodeArAnnotationTrigger FromNative(this BarcodeArAnnotationTriggerProxy convertible)
    {
      if (convertible == BarcodeArAnnotationTriggerProxy.HighlightTapAndBarcodeScan)
      {
        return BarcodeArAnnotationTrigger.HighlightTapAndBarcodeScan;
      }
      if (convertible == BarcodeArAnnotationTriggerProxy.HighlightTap)
      {
        return BarcodeArAnnotationTrigger.HighlightTap;
      }
      throw new ArgumentException($"Could not convert {convertible} to {nameof(BarcodeArAnnotationTrigger)} type",
        nameof(convertible));
    }

    /// <summary>
    /// Four anchors are tested with ==; an unmatched value throws with a message naming it and the
    /// managed anchor type.
    /// </summary>
    public static BarcodeArInfoAnnotationAnchor FromNative(this BarcodeArInfoAnnotationAnchorProxy convertible)
    {
      if (convertible == BarcodeArInfoAnnotationAnchorProxy.Left)
      {
        return BarcodeArInfoAnnotationAnchor.Left;
      }
      if (convertible == BarcodeArInfoAnnotationAnchorProxy.Right)
      {
        return BarcodeArInfoAnnotationAnchor.Right;
      }
      if (convertible == BarcodeArInfoAnnotationAnchorProxy.Bottom)
      {
        return BarcodeArInfoAnnotationAnchor.Bottom;
      }
      if (convertible == BarcodeArInfoAnnotationAnchorProxy.Top)
      {
        return BarcodeArInfoAnnotationAnchor.Top;
      }
      throw new ArgumentException($"Could not convert {convertible} to {nameof(BarcodeArInfoAnnotationAnchor)} type", nameof(convertible));
    }

    /// <summary>
    /// Small, Medium and Large are tested with ==; other values throw.
    /// </summary>
    public static BarcodeArInfoAnnotationWidthPreset FromNative(this BarcodeArInfoAnnotationWidthPresetProxy convertible)
    {
      if (convertible == BarcodeArInfoAnnotationWidthPresetProxy.Small)
      {
        return BarcodeArInfoAnnotationWidthPreset.Small;
      }
      if (convertible == BarcodeArInfoAnnotationWidthPresetProxy.Medium)
      {
        return BarcodeArInfoAnnotationWidthPreset.Medium;
      }
      if (convertible == BarcodeArInfoAnnotationWidthPresetProxy.Large)
      {
        return BarcodeArInfoAnnotationWidthPreset.Large;
      }
      throw new ArgumentException($"Could not convert {convertible} to {nameof(BarcodeArInfoAnnotationWidthPreset)} type", nameof(convertible));
    }

    /// <summary>
    /// Dot and Icon are tested with ==; an unmatched value throws with a message naming it and the
    /// managed preset type.
    /// </summary>
    public static BarcodeArCircleHighlightPreset FromNative(this BarcodeArCircleHighlightPresetProxy convertible)
    {
      if (convertible == BarcodeArCircleHighlightPresetProxy.Dot)
      {
        return BarcodeArCircleHighlightPreset.Dot;
      }
      if (convertible == BarcodeArCircleHighlightPresetProxy.Icon)
      {
        return BarcodeArCircleHighlightPreset.Icon;
      }
      throw new ArgumentException(
        $"Could not convert {convertible} to {nameof(BarcodeArCircleHighlightPreset)} type", nameof(convertible));
    }
  }
}
