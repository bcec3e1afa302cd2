/*
 * Converts values between this SDK's own C# types and their Android proxy types, in both
 * directions, so settings can be handed to the platform layer and its results read back. ToNative
 * overloads map an SDK enum member to the proxy member of the same name through a switch. They
 * build composite proxies by converting each part with the leaf overloads, so a point with units
 * goes from point to float-with-unit to measure unit. FromNative overloads run that path in
 * reverse: they test each proxy value with == in a guard and check composite parts for null before
 * converting them. Unknown or missing input raises ArgumentException rather than falling back to a
 * default. The class holds no state, so the overloads can be called in any order.
 */
using System;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Common.Graphics;
using Evsanix.DataCapture.Core.Common.Graphics.Platform.Android;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Orientation;
using Evsanix.DataCapture.Core.UI.Orientation.Platform.Android;
using Evsanix.DataCapture.Core.UI.Platform.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
// The platform namespaces above hold Java bindings under the same names as the types of this
// SDK; the names below pick this SDK's types, and the Proxy names the bindings.
using BatterySavingMode = Evsanix.DataCapture.Core.Source.BatterySavingMode;
using Channel = Evsanix.DataCapture.Core.Common.Graphics.Channel;
using Direction = Evsanix.DataCapture.Core.Common.Direction;
using FrameSourceState = Evsanix.DataCapture.Core.Source.FrameSourceState;
using RectangularViewfinderLineStyle = Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle;
using RectangularViewfinderStyle = Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle;
using ScanIntention = Evsanix.DataCapture.Core.Source.ScanIntention;
using SizeWithAspect = Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect;
using SizeWithUnit = Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit;
using SizeWithUnitAndAspect = Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect;
using SizingMode = Evsanix.DataCapture.Core.Common.Geometry.SizingMode;
using TorchState = Evsanix.DataCapture.Core.Source.TorchState;
using VideoResolution = Evsanix.DataCapture.Core.Source.VideoResolution;
using ChannelProxy = Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel;
using DirectionProxy = Evsanix.DataCapture.Core.Common.Platform.Android.Direction;
using FrameSourceStateProxy = Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState;
using TorchStateProxy = Evsanix.DataCapture.Core.Source.Platform.Android.TorchState;
using VideoResolutionProxy = Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution;

namespace Evsanix.DataCapture.Core.Extensions
{
    /// <summary>
    /// Declared internal, so the members marked public are still reachable only inside this
    /// assembly; mixing public and internal on the overloads does not widen their reach. Overloads
    /// are resolved by parameter type, which is why all of them can share the names ToNative and
    /// FromNative.
    /// </summary>
    internal static class Extensions
    {
        // Core

        internal static VideoResolutionProxy ToNative(this VideoResolution convertible)
        {
            // Each arm pairs an SDK member with the proxy member of the same name. The discard arm
            // catches an integer cast to VideoResolution that matches no named member. Such a
            // value fails here with an ArgumentException whose ParamName is "convertible", instead
            // of reaching the platform.
            return convertible switch
            {
                VideoResolution.Auto => VideoResolutionProxy.Auto,
                VideoResolution.Hd => VideoResolutionProxy.Hd,
                VideoResolution.FullHd => VideoResolutionProxy.FullHd,
                VideoResolution.Uhd4k => VideoResolutionProxy.Uhd4k,
                _ => throw new ArgumentException($"Unsupported video resolution: {convertible}", nameof(convertible))
            };
        }

        /// <summary>
        /// Nine states map one to one. If a state is added to the SDK enum without an arm here, its
        /// conversion throws at run time, not at compile time, because the discard arm already
        /// makes the switch exhaustive.
        /// </summary>
        internal static FrameSourceStateProxy ToNative(this FrameSourceState convertible)
        {
            return convertible switch
            {
                FrameSourceState.On => FrameSourceStateProxy.On,
                FrameSourceState.Off => FrameSourceStateProxy.Off,
                FrameSourceState.Starting => FrameSourceStateProxy.Starting,
                FrameSourceState.Stopping => FrameSourceStateProxy.Stopping,
                FrameSourceState.Standby => FrameSourceStateProxy.Standby,
                FrameSourceState.BootingUp => FrameSourceStateProxy.BootingUp,
                FrameSourceState.WakingUp => FrameSourceStateProxy.WakingUp,
                FrameSourceState.GoingToSleep => FrameSourceStateProxy.GoingToSleep,
                FrameSourceState.ShuttingDown => FrameSourceStateProxy.ShuttingDown,
                _ => throw new ArgumentException($"Unsupported frame source state: {convertible}", nameof(convertible))
            };
        }

        /// <summary>
        /// Unspecified is mapped like the other two members rather than treated as the absence of a
        /// value, so it reaches the platform as its own proxy member.
        /// </summary>
        internal static CameraPositionProxy ToNative(this CameraPosition convertible)
        {
            return convertible switch
            {
                CameraPosition.Unspecified => CameraPositionProxy.Unspecified,
                CameraPosition.UserFacing => CameraPositionProxy.UserFacing,
                CameraPosition.WorldFacing => CameraPositionProxy.WorldFacing,
                _ => throw new ArgumentException($"Unsupported camera position: {convertible}", nameof(convertible))
            };
        }

        /// <summary>
        /// Four strategies map by name; the arm order has no effect because each arm matches a
        /// distinct constant.
        /// </summary>
        internal static FocusGestureStrategyProxy ToNative(this FocusGestureStrategy convertible)
        {
            return convertible switch
            {
                FocusGestureStrategy.None => FocusGestureStrategyProxy.None,
                FocusGestureStrategy.Manual => FocusGestureStrategyProxy.Manual,
                FocusGestureStrategy.ManualUntilCapture => FocusGestureStrategyProxy.ManualUntilCapture,
                FocusGestureStrategy.AutoOnLocation => FocusGestureStrategyProxy.AutoOnLocation,
                _ => throw new ArgumentException($"Unsupported focus gesture strategy: {convertible}", nameof(convertible))
            };
        }

        /// <summary>
        /// Torch states translate by name only. Renaming a member on either side means this arm and
        /// the matching guard in the TorchState FromNative overload must change together, or that
        /// member throws.
        /// </summary>
        internal static TorchStateProxy ToNative(this TorchState convertible)
        {
            return convertible switch
            {
                TorchState.Auto => TorchStateProxy.Auto,
                TorchState.Off => TorchStateProxy.Off,
                TorchState.On => TorchStateProxy.On,
                _ => throw new ArgumentException($"Unsupported torch state: {convertible}", nameof(convertible))
            };
        }

        // Common

        internal static ChannelProxy ToNative(this Channel convertible)
        {
            // Seven single-letter members map by identical name. The arm order differs from the
            // FromNative counterpart, which does no harm since each arm matches exactly one value.
            return convertible switch
            {
                Channel.A => ChannelProxy.A,
                Channel.B => ChannelProxy.B,
                Channel.G => ChannelProxy.G,
                Channel.R => ChannelProxy.R,
                Channel.V => ChannelProxy.V,
                Channel.U => ChannelProxy.U,
                Channel.Y => ChannelProxy.Y,
                _ => throw new ArgumentException($"Unsupported channel: {convertible}", nameof(convertible))
            };
        }

        /// <summary>
        /// The nine anchors cross the top, center and bottom rows with the left, center and right
        /// columns; each maps to the proxy member of the same name.
        /// </summary>
        public static AnchorProxy ToNative(this Anchor convertible)
        {
            return convertible switch
            {
                Anchor.TopLeft => AnchorProxy.TopLeft,
                Anchor.TopCenter => AnchorProxy.TopCenter,
                Anchor.TopRight => AnchorProxy.TopRight,
                Anchor.CenterLeft => AnchorProxy.CenterLeft,
                Anchor.Center => AnchorProxy.Center,
                Anchor.CenterRight => AnchorProxy.CenterRight,
                Anchor.BottomLeft => AnchorProxy.BottomLeft,
                Anchor.BottomCenter => AnchorProxy.BottomCenter,
                Anchor.BottomRight => AnchorProxy.BottomRight,
                _ => throw new ArgumentException($"Unsupported anchor: {convertible}", nameof(convertible))
            };
        }

        public static PointWithUnitProxy ToNative(this PointWithUnit convertible)
        {
            // Both coordinates go through the FloatWithUnit overload, which in turn converts the
            // unit. For example, X = (0.5, Fraction) and Y = (10, Dip) becomes a
            // PointWithUnitProxy holding FloatWithUnitProxy(0.5, MeasureUnitProxy.Fraction) and
            // FloatWithUnitProxy(10, MeasureUnitProxy.Dip).
            return new PointWithUnitProxy(convertible.X.ToNative(), convertible.Y.ToNative());
        }

        internal static FloatWithUnitProxy ToNative(this FloatWithUnit convertible)
        {
            // The number is handed on as given and only the unit is translated, so 16 Dip stays 16
            // on the platform side. An unnamed unit throws from the MeasureUnit overload before
            // this proxy is built.
            return new FloatWithUnitProxy(convertible.Value, convertible.Unit.ToNative());
        }

        internal static MarginsWithUnitProxy ToNative(this MarginsWithUnit convertible)
        {
            // Sides go in the order left, top, right, bottom. All four arguments have the same
            // proxy type, so swapping two of them still compiles but moves a margin to the wrong
            // edge.
            return new MarginsWithUnitProxy(convertible.Left.ToNative(), convertible.Top.ToNative(), convertible.Right.ToNative(), convertible.Bottom.ToNative());
        }

        internal static PointProxy ToNative(this Point convertible)
        {
            // X and Y are passed to the PointProxy constructor as plain numbers with no unit, so
            // unlike PointWithUnit there is no nested conversion that could throw.
            return new PointProxy(convertible.X, convertible.Y);
        }

        internal static QuadrilateralProxy ToNative(this Quadrilateral convertible)
        {
            // Corners are passed clockwise from the top left (top left, top right, bottom right,
            // bottom left), each through the Point overload. The Quadrilateral FromNative overload
            // uses the same order, so corners keep their places across a round trip.
            return new QuadrilateralProxy(convertible.TopLeft.ToNative(), convertible.TopRight.ToNative(), convertible.BottomRight.ToNative(), convertible.BottomLeft.ToNative());
        }

        internal static MeasureUnitProxy ToNative(this MeasureUnit convertible)
        {
            // The composite overloads reach this switch for each FloatWithUnit they convert. An
            // undefined unit anywhere inside a point, margin or size therefore surfaces here as
            // ArgumentException.
            return convertible switch
            {
                MeasureUnit.Dip => MeasureUnitProxy.Dip,
                MeasureUnit.Pixel => MeasureUnitProxy.Pixel,
                MeasureUnit.Fraction => MeasureUnitProxy.Fraction,
                _ => throw new ArgumentException($"Unsupported measure unit: {convertible}", nameof(convertible))
            };
        }

        internal static SizeWithUnitProxy ToNative(this SizeWithUnit convertible)
        {
            // Width and height each go through the FloatWithUnit overload. A width of 0.8 Fraction
            // and a height of 200 Dip keep those numbers, and only the two units are translated.
            return new SizeWithUnitProxy(convertible.Width.ToNative(), convertible.Height.ToNative());
        }

        // UI

        internal static LogoStyleProxy ToNative(this LogoStyle convertible)
        {
            // Two logo styles map by name; any other value throws.
            return convertible switch
            {
                LogoStyle.Minimal => LogoStyleProxy.Minimal,
                LogoStyle.Extended => LogoStyleProxy.Extended,
                _ => throw new ArgumentException($"Unsupported logo style: {convertible}", nameof(convertible))
            };
        }

        // UI - Viewfinder

        internal static RectangularViewfinderStyleProxy ToNative(this RectangularViewfinderStyle convertible)
        {
            // Square and Rounded map by name; a value outside these two throws before the
            // viewfinder proxy sees it.
            return convertible switch
            {
                RectangularViewfinderStyle.Square => RectangularViewfinderStyleProxy.Square,
                RectangularViewfinderStyle.Rounded => RectangularViewfinderStyleProxy.Rounded,
                _ => throw new ArgumentException($"Unsupported rectangular viewfinder style: {convertible}", nameof(convertible))
            };
        }

        internal static RectangularViewfinderLineStyleProxy ToNative(this RectangularViewfinderLineStyle convertible)
        {
            // Bold and Light map by name; any other line style throws.
            return convertible switch
            {
                RectangularViewfinderLineStyle.Bold => RectangularViewfinderLineStyleProxy.Bold,
                RectangularViewfinderLineStyle.Light => RectangularViewfinderLineStyleProxy.Light,
                _ => throw new ArgumentException($"Unsupported rectangular viewfinder line style: {convertible}", nameof(convertible))
            };
        }

        // Platform.Common

        public static DirectionProxy ToNative(this Direction convertible)
        {
            // Seven directions, including the combined Horizontal and Vertical. None is a named
            // member here, so it converts to DirectionProxy.None instead of hitting the discard
            // arm.
            return convertible switch
            {
                Direction.LeftToRight => DirectionProxy.LeftToRight,
                Direction.RightToLeft => DirectionProxy.RightToLeft,
                Direction.Horizontal => DirectionProxy.Horizontal,
                Direction.TopToBottom => DirectionProxy.TopToBottom,
                Direction.BottomToTop => DirectionProxy.BottomToTop,
                Direction.Vertical => DirectionProxy.Vertical,
                Direction.None => DirectionProxy.None,
                _ => throw new ArgumentException($"Unsupported direction: {convertible}", nameof(convertible))
            };
        }

        public static BatterySavingModeProxy ToNative(this BatterySavingMode convertible)
        {
            // Auto, On and Off map by name; the Auto member passes as its own proxy member and is
            // not resolved to On or Off here.
            return convertible switch
            {
                BatterySavingMode.Auto => BatterySavingModeProxy.Auto,
                BatterySavingMode.On => BatterySavingModeProxy.On,
                BatterySavingMode.Off => BatterySavingModeProxy.Off,
                _ => throw new ArgumentException($"Unsupported battery saving mode: {convertible}", nameof(convertible))
            };
        }
        
        public static ScanIntentionProxy ToNative(this ScanIntention convertible)
        {
            // Three intentions map by name; an unnamed value throws instead of being given a
            // fallback intention.
            return convertible switch
            {
                ScanIntention.Manual => ScanIntentionProxy.Manual,
                ScanIntention.Smart => ScanIntentionProxy.Smart,
                ScanIntention.SmartSelection => ScanIntentionProxy.SmartSelection,
                _ => throw new ArgumentException($"Unsupported scan intention: {convertible}", nameof(convertible))
            };
        }

        public static EvsanixIconShapeProxy ToNative(this EvsanixIconShape convertible)
        {
            // Circle and Square map by name; any other shape throws.
            return convertible switch
            {
                EvsanixIconShape.Circle => EvsanixIconShapeProxy.Circle,
                EvsanixIconShape.Square => EvsanixIconShapeProxy.Square,
                _ => throw new ArgumentException($"Unsupported evsanix icon shape: {convertible}", nameof(convertible))
            };
        }

        public static EvsanixIconTypeProxy ToNative(this EvsanixIconType convertible)
        {
            // Twenty-two icon types map by name. This list and the guards in the matching
            // FromNative overload have to be kept in step, or an icon converts one way but throws
            // the other.
            return convertible switch
            {
                EvsanixIconType.ArrowUp => EvsanixIconTypeProxy.ArrowUp,
                EvsanixIconType.ArrowDown => EvsanixIconTypeProxy.ArrowDown,
                EvsanixIconType.ArrowLeft => EvsanixIconTypeProxy.ArrowLeft,
                EvsanixIconType.ArrowRight => EvsanixIconTypeProxy.ArrowRight,
                EvsanixIconType.Checkmark => EvsanixIconTypeProxy.Checkmark,
                EvsanixIconType.ChevronDown => EvsanixIconTypeProxy.ChevronDown,
                EvsanixIconType.ChevronLeft => EvsanixIconTypeProxy.ChevronLeft,
                EvsanixIconType.ChevronRight => EvsanixIconTypeProxy.ChevronRight,
                EvsanixIconType.ChevronUp => EvsanixIconTypeProxy.ChevronUp,
                EvsanixIconType.ExclamationMark => EvsanixIconTypeProxy.ExclamationMark,
                EvsanixIconType.ExpiredItem => EvsanixIconTypeProxy.ExpiredItem,
                EvsanixIconType.FragileItem => EvsanixIconTypeProxy.FragileItem,
                EvsanixIconType.InspectItem => EvsanixIconTypeProxy.InspectItem,
                EvsanixIconType.LowStock => EvsanixIconTypeProxy.LowStock,
                EvsanixIconType.Print => EvsanixIconTypeProxy.Print,
                EvsanixIconType.QuestionMark => EvsanixIconTypeProxy.QuestionMark,
                EvsanixIconType.StarFilled => EvsanixIconTypeProxy.StarFilled,
                EvsanixIconType.StarHalfFilled => EvsanixIconTypeProxy.StarHalfFilled,
                EvsanixIconType.StarOutlined => EvsanixIconTypeProxy.StarOutlined,
                EvsanixIconType.ToPick => EvsanixIconTypeProxy.ToPick,
                EvsanixIconType.WrongItem => EvsanixIconTypeProxy.WrongItem,
                EvsanixIconType.XMark => EvsanixIconTypeProxy.XMark,
                _ => throw new ArgumentException($"Unsupported evsanix icon type: {convertible}", nameof(convertible))
            };
        }

        // Core

        internal static VideoResolution FromNative(this VideoResolutionProxy convertible)
        {
            // The empty property pattern { } lets only a non-null value reach the guard, and the
            // guard compares with ==, so the match depends on the proxy type's equality. A null
            // proxy skips every arm and lands in the discard arm, which throws ArgumentException.
            return convertible switch
            {
                { } when convertible == VideoResolutionProxy.Auto => VideoResolution.Auto,
                { } when convertible == VideoResolutionProxy.Hd => VideoResolution.Hd,
                { } when convertible == VideoResolutionProxy.FullHd => VideoResolution.FullHd,
                { } when convertible == VideoResolutionProxy.Uhd4k => VideoResolution.Uhd4k,
                _ => throw new ArgumentException($"Unsupported video resolution: {convertible}", nameof(convertible))
            };
        }

        internal static FrameSourceState FromNative(this FrameSourceStateProxy convertible)
        {
            // Guards are tried top to bottom and the first one whose == holds wins. The order
            // would only matter if two proxy members compared equal.
            return convertible switch
            {
                { } when convertible == FrameSourceStateProxy.On => FrameSourceState.On,
                { } when convertible == FrameSourceStateProxy.Off => FrameSourceState.Off,
                { } when convertible == FrameSourceStateProxy.Starting => FrameSourceState.Starting,
                { } when convertible == FrameSourceStateProxy.Stopping => FrameSourceState.Stopping,
                { } when convertible == FrameSourceStateProxy.Standby => FrameSourceState.Standby,
                { } when convertible == FrameSourceStateProxy.BootingUp => FrameSourceState.BootingUp,
                { } when convertible == FrameSourceStateProxy.WakingUp => FrameSourceState.WakingUp,
                { } when convertible == FrameSourceStateProxy.GoingToSleep => FrameSourceState.GoingToSleep,
                { } when convertible == FrameSourceStateProxy.ShuttingDown => FrameSourceState.ShuttingDown,
                _ => throw new ArgumentException($"Unsupported frame source state: {convertible}", nameof(convertible))
            };
        }

        internal static CameraPosition FromNative(this CameraPositionProxy convertible)
        {
            // Three positions come back by name; a null or unmatched proxy throws rather than
            // becoming Unspecified.
            return convertible switch
            {
                { } when convertible == CameraPositionProxy.Unspecified => CameraPosition.Unspecified,
                { } when convertible == CameraPositionProxy.UserFacing => CameraPosition.UserFacing,
                { } when convertible == CameraPositionProxy.WorldFacing => CameraPosition.WorldFacing,
                _ => throw new ArgumentException($"Unsupported camera position: {convertible}", nameof(convertible))
            };
        }

        internal static FocusGestureStrategy FromNative(this FocusGestureStrategyProxy convertible)
        {
            // Four strategies come back by name, the reverse of the ToNative switch above.
            return convertible switch
            {
                { } when convertible == FocusGestureStrategyProxy.None => FocusGestureStrategy.None,
                { } when convertible == FocusGestureStrategyProxy.Manual => FocusGestureStrategy.Manual,
                { } when convertible == FocusGestureStrategyProxy.ManualUntilCapture => FocusGestureStrategy.ManualUntilCapture,
                { } when convertible == FocusGestureStrategyProxy.AutoOnLocation => FocusGestureStrategy.AutoOnLocation,
                _ => throw new ArgumentException($"Unsupported focus gesture strategy: {convertible}", nameof(convertible))
            };
        }

        internal static TorchState FromNative(this TorchStateProxy convertible)
        {
            // Arms are listed Auto, On, Off here but Auto, Off, On in ToNative; the order does not
            // matter because each guard tests a different member.
            return convertible switch
            {
                { } when convertible == TorchStateProxy.Auto => TorchState.Auto,
                { } when convertible == TorchStateProxy.On => TorchState.On,
                { } when convertible == TorchStateProxy.Off => TorchState.Off,
                _ => throw new ArgumentException($"Unsupported torch state: {convertible}", nameof(convertible))
            };
        }

        // Common

        internal static Channel FromNative(this ChannelProxy convertible)
        {
            // Seven members come back by identical name; Y is tested before V and U here, which
            // does not change any result.
            return convertible switch
            {
                { } when convertible == ChannelProxy.A => Channel.A,
                { } when convertible == ChannelProxy.B => Channel.B,
                { } when convertible == ChannelProxy.G => Channel.G,
                { } when convertible == ChannelProxy.R => Channel.R,
                { } when convertible == ChannelProxy.Y => Channel.Y,
                { } when convertible == ChannelProxy.V => Channel.V,
                { } when convertible == ChannelProxy.U => Channel.U,
                _ => throw new ArgumentException($"Unsupported channel: {convertible}", nameof(convertible))
            };
        }

        internal static Anchor FromNative(this AnchorProxy convertible)
        {
            // The nine guards are in alphabetical order rather than grid order; each still yields
            // the anchor of the same name.
            return convertible switch
            {
                { } when convertible == AnchorProxy.BottomCenter => Anchor.BottomCenter,
                { } when convertible == AnchorProxy.BottomLeft => Anchor.BottomLeft,
                { } when convertible == AnchorProxy.BottomRight => Anchor.BottomRight,
                { } when convertible == AnchorProxy.Center => Anchor.Center,
                { } when convertible == AnchorProxy.CenterLeft => Anchor.CenterLeft,
                { } when convertible == AnchorProxy.CenterRight => Anchor.CenterRight,
                { } when convertible == AnchorProxy.TopCenter => Anchor.TopCenter,
                { } when convertible == AnchorProxy.TopLeft => Anchor.TopLeft,
                { } when convertible == AnchorProxy.TopRight => Anchor.TopRight,
                _ => throw new ArgumentException($"Unsupported anchor: {convertible}", nameof(convertible))
            };
        }

        public static PointWithUnit FromNative(this PointWithUnitProxy convertible)
        {
            // Coordinates are read through GetX and GetY rather than properties, and each may come
            // back null.
            var x = convertible.GetX();
            var y = convertible.GetY();
            // Both coordinates are checked before either is converted. A half-filled point
            // therefore fails with this message naming PointWithUnit, not inside the nested
            // FloatWithUnit conversion. This exception carries no parameter name, unlike the enum
            // overloads.
            if (x is null || y is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(PointWithUnit)}.");
            // Each coordinate then goes through the FloatWithUnit overload, which checks its own
            // unit for null.
            return new PointWithUnit(x.FromNative(), y.FromNative());
        }

        internal static FloatWithUnit FromNative(this FloatWithUnitProxy convertible)
        {
            var unit = convertible.Unit;
            // Only the unit is tested for null; Value is read directly and passed to the
            // FloatWithUnit constructor as it stands.
            if (unit is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(FloatWithUnit)}.");
            return new FloatWithUnit(convertible.Value, unit.FromNative());
        }

        internal static MarginsWithUnit FromNative(this MarginsWithUnitProxy convertible)
        {
            var left = convertible.Left;
            var top = convertible.Top;
            var right = convertible.Right;
            var bottom = convertible.Bottom;
            // All four sides are fetched first and tested in one condition, so the result is
            // either a full MarginsWithUnit or an exception; no side is converted when any side is
            // missing.
            if (left is null|| top is null|| right is null || bottom is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(MarginsWithUnit)}.");
            // The constructor takes left, top, right, bottom, the same order the ToNative overload
            // uses for the proxy.
            return new MarginsWithUnit(left.FromNative(), top.FromNative(), right.FromNative(), bottom.FromNative());
        }

        public static Point FromNative(this PointProxy convertible)
        {
            // GetX and GetY values go straight into Point with no null test, since there is no
            // nested proxy to convert.
            return new Point(convertible.GetX(), convertible.GetY());
        }

        public static Quadrilateral FromNative(this QuadrilateralProxy convertible)
        {
            var topLeft = convertible.TopLeft;
            var topRight = convertible.TopRight;
            var bottomLeft = convertible.BottomLeft;
            var bottomRight = convertible.BottomRight;
            // One check covers all four corners, so a missing corner stops the conversion before
            // any corner is converted.
            if (topLeft is null || topRight is null || bottomLeft is null || bottomRight is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(Quadrilateral)}.");
            // The locals are read with bottom left before bottom right, but the constructor still
            // receives them clockwise: top left, top right, bottom right, bottom left. All four
            // arguments are points, so a swapped argument would compile yet distort the shape.
            return new Quadrilateral(topLeft.FromNative(), topRight.FromNative(), bottomRight.FromNative(), bottomLeft.FromNative());
        }

        internal static MeasureUnit FromNative(this MeasureUnitProxy convertible)
        {
            // Three units come back by name. The FloatWithUnit overload reaches this switch after
            // its own null check, so a null unit never gets this far through that path.
            return convertible switch
            {
                { } when convertible == MeasureUnitProxy.Dip => MeasureUnit.Dip,
                { } when convertible == MeasureUnitProxy.Pixel => MeasureUnit.Pixel,
                { } when convertible == MeasureUnitProxy.Fraction => MeasureUnit.Fraction,
                _ => throw new ArgumentException($"Unsupported measure unit: {convertible}", nameof(convertible))
            };
        }

        internal static SizeWithAspect FromNative(this SizeWithAspectProxy convertible)
        {
            var size = convertible.Size;
            // Only Size is tested for null; Aspect is passed on below without any conversion or
            // check.
            if (size is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(SizeWithAspect)}.");
            // Size goes through the SizeWithUnit overload, which checks width and height in turn.
            // Aspect arrives in SizeWithAspect exactly as the proxy holds it.
            return new SizeWithAspect(size.FromNative(), convertible.Aspect);
        }

        internal static SizeWithUnit FromNative(this SizeWithUnitProxy convertible)
        {
            var width = convertible.Width;
            var height = convertible.Height;
            // Width and height are both checked before either is converted, mirroring the margins
            // and point overloads.
            if (width is null || height is null)
                throw new ArgumentException($"Cannot convert {convertible} to {nameof(SizeWithUnit)}.");
            return new SizeWithUnit(width.FromNative(), height.FromNative());
        }

        internal static SizingMode FromNative(this SizingModeProxy convertible)
        {
            // Four sizing modes come back by name; a null mode fails the { } pattern and throws.
            return convertible switch
            {
                { } when convertible == SizingModeProxy.HeightAndAspectRatio => SizingMode.HeightAndAspectRatio,
                { } when convertible == SizingModeProxy.WidthAndAspectRatio => SizingMode.WidthAndAspectRatio,
                { } when convertible == SizingModeProxy.WidthAndHeight => SizingMode.WidthAndHeight,
                { } when convertible == SizingModeProxy.ShorterDimensionAndAspectRatio => SizingMode.ShorterDimensionAndAspectRatio,
                _ => throw new ArgumentException($"Unsupported sizing mode: {convertible}", nameof(convertible))
            };
        }

        internal static SizeWithUnitAndAspect FromNative(this SizeWithUnitAndAspectProxy convertible)
        {
            // Each size part uses ?. so an absent part becomes null instead of throwing.
            // SizingMode has no ?. and is always converted; a null mode falls through to the
            // throwing arm of the SizingMode overload. Example: a proxy with only WidthAndHeight
            // set and mode WidthAndHeight gives a SizeWithUnitAndAspect with three null parts.
            return new SizeWithUnitAndAspect(
                convertible.WidthAndHeight?.FromNative(), 
                convertible.WidthAndAspectRatio?.FromNative(),
                convertible.HeightAndAspectRatio?.FromNative(),
                convertible.ShorterDimensionAndAspectRatio?.FromNative(),
                convertible.SizingMode.FromNative());
        }

        // UI

        internal static Orientation FromNative(this DeviceOrientationProxy convertible)
        {
            // Four device orientations map to the SDK Orientation of the same name; any other
            // proxy value, or null, throws.
            return convertible switch
            {
                { } when convertible == DeviceOrientationProxy.Portrait => Orientation.Portrait,
                { } when convertible == DeviceOrientationProxy.PortraitUpsideDown => Orientation.PortraitUpsideDown,
                { } when convertible == DeviceOrientationProxy.LandscapeRight => Orientation.LandscapeRight,
                { } when convertible == DeviceOrientationProxy.LandscapeLeft => Orientation.LandscapeLeft,
                _ => throw new ArgumentException($"Unsupported orientation: {convertible}", nameof(convertible))
            };
        }

        internal static LogoStyle FromNative(this LogoStyleProxy convertible)
        {
            // Minimal and Extended come back by name, the reverse of the logo style ToNative
            // switch.
            return convertible switch
            {
                { } when convertible == LogoStyleProxy.Minimal => LogoStyle.Minimal,
                { } when convertible == LogoStyleProxy.Extended => LogoStyle.Extended,
                _ => throw new ArgumentException($"Unsupported logo style: {convertible}", nameof(convertible))
            };
        }

        // UI - Viewfinder

        internal static RectangularViewfinderStyle FromNative(this RectangularViewfinderStyleProxy convertible)
        {
            // Square and Rounded come back by name; anything else throws.
            return convertible switch
            {
                { } when convertible == RectangularViewfinderStyleProxy.Square => RectangularViewfinderStyle.Square,
                { } when convertible == RectangularViewfinderStyleProxy.Rounded => RectangularViewfinderStyle.Rounded,
                _ => throw new ArgumentException($"Unsupported rectangular viewfinder style: {convertible}", nameof(convertible))
            };
        }

        internal static RectangularViewfinderLineStyle FromNative(this RectangularViewfinderLineStyleProxy convertible)
        {
            // Bold and Light come back by name; anything else throws.
            return convertible switch
            {
                { } when convertible == RectangularViewfinderLineStyleProxy.Bold => RectangularViewfinderLineStyle.Bold,
                { } when convertible == RectangularViewfinderLineStyleProxy.Light => RectangularViewfinderLineStyle.Light,
                _ => throw new ArgumentException($"Unsupported rectangular viewfinder line style: {convertible}", nameof(convertible))
            };
        }

        // Platform.Common

        public static Direction FromNative(this DirectionProxy convertible)
        {
            // Seven directions come back by name; DirectionProxy.None converts to Direction.None
            // rather than being treated as missing.
            return convertible switch
            {
                { } when convertible == DirectionProxy.LeftToRight => Direction.LeftToRight,
                { } when convertible == DirectionProxy.RightToLeft => Direction.RightToLeft,
                { } when convertible == DirectionProxy.Horizontal => Direction.Horizontal,
                { } when convertible == DirectionProxy.TopToBottom => Direction.TopToBottom,
                { } when convertible == DirectionProxy.BottomToTop => Direction.BottomToTop,
                { } when convertible == DirectionProxy.Vertical => Direction.Vertical,
                { } when convertible == DirectionProxy.None => Direction.None,
                _ => throw new ArgumentException($"Unsupported direction: {convertible}", nameof(convertible))
            };
        }

        public static BatterySavingMode FromNative(this BatterySavingModeProxy convertible)
        {
            // Auto, On and Off come back unchanged by name; no mode is resolved here.
            return convertible switch
            {
                { } when convertible == BatterySavingModeProxy.Auto => BatterySavingMode.Auto,
                { } when convertible == BatterySavingModeProxy.On => BatterySavingMode.On,
                { } when convertible == BatterySavingModeProxy.Off => BatterySavingMode.Off,
                _ => throw new ArgumentException($"Unsupported battery saving mode: {convertible}", nameof(convertible))
            };
        }

        public static ScanIntention FromNative(this ScanIntentionProxy convertible)
        {
            // Three intentions come back by name, matching the ToNative switch arm for arm.
            return convertible switch
            {
                { } when convertible == ScanIntentionProxy.Manual => ScanIntention.Manual,
                { } when convertible == ScanIntentionProxy.Smart => ScanIntention.Smart,
                { } when convertible == ScanIntentionProxy.SmartSelection => ScanIntention.SmartSelection,
                _ => throw new ArgumentException($"Unsupported scan intention: {convertible}", nameof(convertible))
            };
        }

        public static EvsanixIconShape FromNative(this EvsanixIconShapeProxy convertible)
        {
            // Circle and Square come back by name; a null or unmatched proxy throws.
            return convertible switch
            {
                { } when convertible == EvsanixIconShapeProxy.Circle => EvsanixIconShape.Circle,
                { } when convertible == EvsanixIconShapeProxy.Square => EvsanixIconShape.Square,
                _ => throw new ArgumentException($"Unsupported Evsanix icon shape: {convertible}", nameof(convertible))
            };
        }

        public static EvsanixIconType FromNative(this EvsanixIconTypeProxy convertible)
        {
            // The 22 guards are checked in order on each call, so a later member such as XMark is
            // matched only after the earlier comparisons fail. The set of members must stay equal
            // to the icon type ToNative switch.
            return convertible switch
            {
                { } when convertible == EvsanixIconTypeProxy.ArrowUp  => EvsanixIconType.ArrowUp,
                { } when convertible == EvsanixIconTypeProxy.ArrowDown => EvsanixIconType.ArrowDown,
                { } when convertible == EvsanixIconTypeProxy.ArrowLeft => EvsanixIconType.ArrowLeft,
                { } when convertible == EvsanixIconTypeProxy.ArrowRight => EvsanixIconType.ArrowRight,
                { } when convertible == EvsanixIconTypeProxy.Checkmark => EvsanixIconType.Checkmark,
                { } when convertible == EvsanixIconTypeProxy.ChevronDown => EvsanixIconType.ChevronDown,
                { } when convertible == EvsanixIconTypeProxy.ChevronLeft => EvsanixIconType.ChevronLeft,
                { } when convertible == EvsanixIconTypeProxy.ChevronRight => EvsanixIconType.ChevronRight,
                { } when convertible == EvsanixIconTypeProxy.ChevronUp => EvsanixIconType.ChevronUp,
                { } when convertible == EvsanixIconTypeProxy.ExclamationMark => EvsanixIconType.ExclamationMark,
                { } when convertible == EvsanixIconTypeProxy.ExpiredItem => EvsanixIconType.ExpiredItem,
                { } when convertible == EvsanixIconTypeProxy.FragileItem => EvsanixIconType.FragileItem,
                { } when convertible == EvsanixIconTypeProxy.InspectItem => EvsanixIconType.InspectItem,
                { } when convertible == EvsanixIconTypeProxy.LowStock => EvsanixIconType.LowStock,
                { } when convertible == EvsanixIconTypeProxy.Print => EvsanixIconType.Print,
                { } when convertible == EvsanixIconTypeProxy.QuestionMark => EvsanixIconType.QuestionMark,
                { } when convertible == EvsanixIconTypeProxy.StarFilled => EvsanixIconType.StarFilled,
                { } when convertible == EvsanixIconTypeProxy.StarHalfFilled => EvsanixIconType.StarHalfFilled,
                { } when convertible == EvsanixIconTypeProxy.StarOutlined => EvsanixIconType.StarOutlined,
                { } when convertible == EvsanixIconTypeProxy.ToPick => EvsanixIconType.ToPick,
                { } when convertible == EvsanixIconTypeProxy.WrongItem => EvsanixIconType.WrongItem,
                { } when convertible == EvsanixIconTypeProxy.XMark => EvsanixIconType.XMark,
                _ => throw new ArgumentException($"Unsupported Evsanix icon type: {convertible}", nameof(convertible))
            };
        }
    }
}
