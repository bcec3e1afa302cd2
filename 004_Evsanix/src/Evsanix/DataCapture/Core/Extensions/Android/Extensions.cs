/*
 * Converts values between the portable data-capture types and their Android counterparts: ToNative
 * goes from portable to Android and FromNative goes back. Enumeration-like values map member by
 * member to the member with the same name on the other side. A value with no listed match raises
 * ArgumentException, except device orientation, which falls back to Unknown. Geometry values are
 * rebuilt field by field, and the larger conversions call the smaller ones: a point with units
 * converts each coordinate, and each coordinate converts its measure unit. The class holds no
 * fields, so calls can come in any order and no setup is needed.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Graphics;
using Evsanix.DataCapture.Core.Common.Platform;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Orientation;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using Color = Android.Graphics.Color;


namespace Evsanix.DataCapture.Core.Extensions.Android
{
    /// <summary>
    /// Every conversion is an extension method on its source type, so callers write
    /// value.ToNative() or value.FromNative() and the compiler picks the overload from the value's
    /// static type. When a member is added to either side of a mapped enumeration, the ToNative
    /// switch and the FromNative comparison chain for that pair both need a new arm where both
    /// directions exist. Otherwise the new value reaches the throwing default at run time instead
    /// of failing to compile.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Maps each of the seven directions to the Android member with the same name, including
        /// the combined Horizontal and Vertical values and None. Any other value reaches the
        /// discard arm. Here ArgumentException gets "convertible" as its message, so its ParamName
        /// stays null. The BatterySavingMode and ScanIntention conversions differ: they pass the
        /// name as the parameter name.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Platform.Android.Direction ToNative(this Evsanix.DataCapture.Core.Common.Direction convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Common.Direction.LeftToRight
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.LeftToRight,
                Evsanix.DataCapture.Core.Common.Direction.RightToLeft
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.RightToLeft,
                Evsanix.DataCapture.Core.Common.Direction.Horizontal
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.Horizontal,
                Evsanix.DataCapture.Core.Common.Direction.TopToBottom
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.TopToBottom,
                Evsanix.DataCapture.Core.Common.Direction.BottomToTop
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.BottomToTop,
                Evsanix.DataCapture.Core.Common.Direction.Vertical
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.Vertical,
                Evsanix.DataCapture.Core.Common.Direction.None
                    => Evsanix.DataCapture.Core.Common.Platform.Android.Direction.None,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Three-way mapping of Auto, On and Off. The exception is built with a null message and
        /// nameof(convertible) as the parameter name, so ArgumentException supplies its default
        /// message and ParamName reads "convertible". A catch block that inspects ParamName
        /// therefore sees a value here, and null for the conversions that pass the name as the
        /// message.
        /// </summary>
        public static Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode ToNative(this Evsanix.DataCapture.Core.Source.BatterySavingMode convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.BatterySavingMode.Auto
                    => Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.Auto,
                Evsanix.DataCapture.Core.Source.BatterySavingMode.On
                    => Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.On,
                Evsanix.DataCapture.Core.Source.BatterySavingMode.Off
                    => Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.Off,
                _ => throw new System.ArgumentException(null, nameof(convertible))
            };

        /// <summary>
        /// Only Manual and Smart are mapped. Any other value of the portable type throws rather
        /// than falling back to either intention, so an unexpected value is reported at the point
        /// of conversion.
        /// </summary>
        public static Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention ToNative(this Evsanix.DataCapture.Core.Source.ScanIntention convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.ScanIntention.Manual
                    => Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention.Manual,
                Evsanix.DataCapture.Core.Source.ScanIntention.Smart
                    => Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention.Smart,
                _ => throw new System.ArgumentException(null, nameof(convertible))
            };

        /// <summary>
        /// Circle and Square map to the proxy members with the same names. The error message
        /// interpolates the rejected value, so an unnamed value still appears in the text. The
        /// target type name sits in the message as a fixed string literal, so renaming the proxy
        /// type does not change the message.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy ToNative(this Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape.Circle
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy.Circle,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape.Square
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy.Square,
                _ => throw new System.ArgumentException($"Could not convert {convertible} to {"EvsanixIconShapeProxy"} type", nameof(convertible))
            };

        /// <summary>
        /// Maps the twenty-two icon types by name. The arms test for exact matches and do not
        /// overlap, so their order does not change the result. The FromNative counterpart at the
        /// end of the class lists the same twenty-two members, and both lists must stay in step, or
        /// a value converted one way will throw on the way back.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy ToNative(this Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowUp
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowUp,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowDown
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowDown,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowLeft
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowLeft,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowRight
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowRight,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.Checkmark
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.Checkmark,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronDown
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronDown,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronLeft
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronLeft,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronRight
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronRight,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronUp
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronUp,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ExclamationMark
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ExclamationMark,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ExpiredItem
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ExpiredItem,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.FragileItem
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.FragileItem,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.InspectItem
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.InspectItem,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.LowStock
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.LowStock,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.Print
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.Print,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.QuestionMark
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.QuestionMark,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarFilled
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarFilled,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarHalfFilled
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarHalfFilled,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarOutlined
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarOutlined,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ToPick
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ToPick,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.WrongItem
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.WrongItem,
                Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.XMark
                    => Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.XMark,
                _ => throw new System.ArgumentException(null, nameof(convertible))
            };

        /// <summary>
        /// Tests the native value for equality against Auto, FullHd, Hd and Uhd4k in that order and
        /// returns the portable member for the first match. An Android value equal to none of the
        /// four throws. For example, a native FullHd fails the Auto test, passes the second and
        /// yields the portable FullHd. Unlike the switch-based ToNative methods, the result here
        /// rests on the == operator of the native type.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.VideoResolution FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Auto ?
                Evsanix.DataCapture.Core.Source.VideoResolution.Auto :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.FullHd ?
                    Evsanix.DataCapture.Core.Source.VideoResolution.FullHd :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Hd ?
                        Evsanix.DataCapture.Core.Source.VideoResolution.Hd :
                        convertible == Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Uhd4k ?
                            Evsanix.DataCapture.Core.Source.VideoResolution.Uhd4k :
                            throw new System.ArgumentException("convertible");

        /// <summary>
        /// Tests the nine lifecycle states one at a time and returns the portable state with the
        /// same name. The order is On, Off, Starting, Stopping, Standby, BootingUp, WakingUp,
        /// GoingToSleep, ShuttingDown. A native ShuttingDown fails eight comparisons before it
        /// matches. A value past the last test throws, so a native state with no portable twin
        /// surfaces as an exception rather than being reported as some nearby state.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.FrameSourceState FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.On ?
                Evsanix.DataCapture.Core.Source.FrameSourceState.On :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Off ?
                    Evsanix.DataCapture.Core.Source.FrameSourceState.Off :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Starting ?
                        Evsanix.DataCapture.Core.Source.FrameSourceState.Starting :
                        convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Stopping ?
                            Evsanix.DataCapture.Core.Source.FrameSourceState.Stopping :
                            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Standby ?
                                Evsanix.DataCapture.Core.Source.FrameSourceState.Standby :
                                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.BootingUp ?
                                    Evsanix.DataCapture.Core.Source.FrameSourceState.BootingUp :
                                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.WakingUp ?
                                        Evsanix.DataCapture.Core.Source.FrameSourceState.WakingUp :
                                        convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.GoingToSleep ?
                                            Evsanix.DataCapture.Core.Source.FrameSourceState.GoingToSleep :
                                            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.ShuttingDown ?
                                                Evsanix.DataCapture.Core.Source.FrameSourceState.ShuttingDown :
                                                throw new System.ArgumentException("convertible");

        /// <summary>
        /// Three cases: Unspecified, UserFacing and WorldFacing. Unspecified is a real member and
        /// is returned as such. A value matching none of the three throws instead of being folded
        /// into Unspecified.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.CameraPosition FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.Unspecified ?
                Evsanix.DataCapture.Core.Source.CameraPosition.Unspecified :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.UserFacing ?
                    Evsanix.DataCapture.Core.Source.CameraPosition.UserFacing :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.WorldFacing ?
                        Evsanix.DataCapture.Core.Source.CameraPosition.WorldFacing :
                        throw new System.ArgumentException("convertible");

        /// <summary>
        /// Maps Manual, ManualUntilCapture, AutoOnLocation and None in that order. None is a listed
        /// member and converts to the portable None; only a value outside the four throws. Each
        /// test is an exact equality, so Manual cannot capture ManualUntilCapture even though it is
        /// tested first.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.FocusGestureStrategy FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.Manual ?
                Evsanix.DataCapture.Core.Source.FocusGestureStrategy.Manual :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.ManualUntilCapture ?
                    Evsanix.DataCapture.Core.Source.FocusGestureStrategy.ManualUntilCapture :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.AutoOnLocation ?
                        Evsanix.DataCapture.Core.Source.FocusGestureStrategy.AutoOnLocation :
                        convertible == Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.None ?
                            Evsanix.DataCapture.Core.Source.FocusGestureStrategy.None :
                            throw new System.ArgumentException("convertible");

        /// <summary>
        /// Auto, On and Off map by name, and the throw is reserved for values outside those three.
        /// Paired with the TorchState ToNative further down, a value round-trips unchanged: a
        /// portable On goes to the Android On and comes back as the portable On.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.TorchState FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.TorchState convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.Auto ?
                Evsanix.DataCapture.Core.Source.TorchState.Auto :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.On ?
                    Evsanix.DataCapture.Core.Source.TorchState.On :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.Off ?
                        Evsanix.DataCapture.Core.Source.TorchState.Off :
                        throw new System.ArgumentException("convertible");

        /// <summary>
        /// Covers seven channels, A, B, G, R, Y, V and U, tested in that order. Each comparison is
        /// exact, so the order only affects how many tests run before a match, not which member is
        /// returned.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Graphics.Channel FromNative(this Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel convertible) =>
            convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.A ?
                Evsanix.DataCapture.Core.Common.Graphics.Channel.A :
                convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.B ?
                    Evsanix.DataCapture.Core.Common.Graphics.Channel.B :
                    convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.G ?
                        Evsanix.DataCapture.Core.Common.Graphics.Channel.G :
                        convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.R ?
                            Evsanix.DataCapture.Core.Common.Graphics.Channel.R :
                            convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.Y ?
                                Evsanix.DataCapture.Core.Common.Graphics.Channel.Y :
                                convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.V ?
                                    Evsanix.DataCapture.Core.Common.Graphics.Channel.V :
                                    convertible == Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.U ?
                                        Evsanix.DataCapture.Core.Common.Graphics.Channel.U :
                                        throw new System.ArgumentException("convertible");

        /// <summary>
        /// Maps the nine anchor positions to the proxy members with the same names, listed from the
        /// bottom row through the center row to the top row. Anything else throws instead of
        /// defaulting to Center.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.Anchor convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomCenter
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomCenter,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomLeft
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomLeft,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomRight
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomRight,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.Center
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.Center,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.CenterLeft
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.CenterLeft,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.CenterRight
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.CenterRight,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopCenter
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopCenter,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopLeft
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopLeft,
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopRight
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopRight,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Converts each coordinate separately through the FloatWithUnit overload, which also
        /// converts its unit, then builds the proxy from the two results. For example, X = 10 Dip
        /// and Y = 0.5 Fraction become two FloatWithUnitProxy values, one carrying 10 with Dip and
        /// one carrying 0.5 with Fraction, so the two coordinates may use different units.
        /// Arguments are evaluated before the constructor runs, so an unmapped unit on either
        /// coordinate throws from the MeasureUnit conversion before any proxy is built.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy(convertible.X.ToNative(), convertible.Y.ToNative());

        /// <summary>
        /// Copies the numeric value as is and translates only the unit, so no unit conversion
        /// happens here. For example, 12 Pixel stays 12 with the Android Pixel unit, and 0.25
        /// Fraction stays 0.25 with Fraction.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy(convertible.Value, convertible.Unit.ToNative());

        /// <summary>
        /// Converts the four sides and passes them positionally in the order Left, Top, Right,
        /// Bottom. The proxy receives them in that same order. If the sides share one type, the
        /// compiler cannot catch swapped arguments, and a margin would quietly move to another
        /// side.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnitProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnitProxy(convertible.Left.ToNative(), convertible.Top.ToNative(), convertible.Right.ToNative(), convertible.Bottom.ToNative());

        /// <summary>
        /// Plain copy of the two coordinates with no unit involved. X and Y keep their values and
        /// their order.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.Point convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy(convertible.X, convertible.Y);

        /// <summary>
        /// Converts each corner through the Point overload and passes the corners in the order
        /// top-left, top-right, bottom-right, bottom-left, going round the shape. The FromNative
        /// counterpart uses the same order. Changing the order in only one of them would leave a
        /// converted quadrilateral with its corners shuffled after a round trip.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy(convertible.TopLeft.ToNative(), convertible.TopRight.ToNative(), convertible.BottomRight.ToNative(), convertible.BottomLeft.ToNative());

        /// <summary>
        /// Maps the three units, Dip, Fraction and Pixel, one to one. Every ToNative in this class
        /// that carries a unit funnels through here via the FloatWithUnit conversion. This is
        /// therefore where an unknown unit first raises ArgumentException, even when the caller
        /// converted a whole point, size or set of margins.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy ToNative(this Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Dip
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Dip,
                Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Fraction
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Fraction,
                Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Pixel
                    => Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Pixel,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Builds the Android size from width and height, each converted together with its own
        /// unit. A width in Fraction and a height in Dip therefore keep their separate units. The
        /// Android type has no Proxy suffix, unlike most other geometry targets here, but it is
        /// built the same way.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit ToNative(this Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit(convertible.Width.ToNative(), convertible.Height.ToNative());

        /// <summary>
        /// Uses a comparison chain rather than a switch, but the outcome matches the switch form:
        /// Minimal and Extended map by name and any other value throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy ToNative(this Evsanix.DataCapture.Core.UI.LogoStyle convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.LogoStyle.Minimal ?
                Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy.Minimal :
                convertible == Evsanix.DataCapture.Core.UI.LogoStyle.Extended ?
                    Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy.Extended :
                    throw new System.ArgumentException("convertible");

        /// <summary>
        /// Square and Rounded map to the Android style with the same name. The portable and Android
        /// types are both named RectangularViewfinderStyle, so they are written fully qualified to
        /// tell them apart.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle ToNative(this Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Square ?
                Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle.Square :
                convertible == Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Rounded ?
                    Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle.Rounded :
                    throw new System.ArgumentException("convertible");

        /// <summary>
        /// Light and Bold are the only two line styles mapped. The discard arm turns any other
        /// value into an exception instead of choosing one of them.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle ToNative(this Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Light
                    => Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle.Light,
                Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Bold
                    => Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle.Bold,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Inverse of the VideoResolution FromNative above and covers the same four members, so
        /// Auto, FullHd, Hd and Uhd4k each survive a round trip unchanged.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution ToNative(this Evsanix.DataCapture.Core.Source.VideoResolution convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.VideoResolution.Auto
                    => Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Auto,
                Evsanix.DataCapture.Core.Source.VideoResolution.FullHd
                    => Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.FullHd,
                Evsanix.DataCapture.Core.Source.VideoResolution.Hd
                    => Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Hd,
                Evsanix.DataCapture.Core.Source.VideoResolution.Uhd4k
                    => Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution.Uhd4k,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Lists the same nine states as the FromNative chain above. A state added on only one side
        /// would convert in one direction and throw in the other.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState ToNative(this Evsanix.DataCapture.Core.Source.FrameSourceState convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.FrameSourceState.On
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.On,
                Evsanix.DataCapture.Core.Source.FrameSourceState.Off
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Off,
                Evsanix.DataCapture.Core.Source.FrameSourceState.Starting
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Starting,
                Evsanix.DataCapture.Core.Source.FrameSourceState.Stopping
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Stopping,
                Evsanix.DataCapture.Core.Source.FrameSourceState.Standby
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.Standby,
                Evsanix.DataCapture.Core.Source.FrameSourceState.BootingUp
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.BootingUp,
                Evsanix.DataCapture.Core.Source.FrameSourceState.WakingUp
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.WakingUp,
                Evsanix.DataCapture.Core.Source.FrameSourceState.GoingToSleep
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.GoingToSleep,
                Evsanix.DataCapture.Core.Source.FrameSourceState.ShuttingDown
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState.ShuttingDown,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Unspecified is forwarded as the Android Unspecified; it is not resolved to a concrete
        /// camera here. UserFacing and WorldFacing map by name, and anything else throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy ToNative(this Evsanix.DataCapture.Core.Source.CameraPosition convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.CameraPosition.Unspecified
                    => Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.Unspecified,
                Evsanix.DataCapture.Core.Source.CameraPosition.UserFacing
                    => Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.UserFacing,
                Evsanix.DataCapture.Core.Source.CameraPosition.WorldFacing
                    => Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy.WorldFacing,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// The four strategies map by name. None is passed on as an explicit member, not treated as
        /// missing input, so a caller that wants no focus gesture gets the Android None.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy ToNative(this Evsanix.DataCapture.Core.Source.FocusGestureStrategy convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.FocusGestureStrategy.Manual
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.Manual,
                Evsanix.DataCapture.Core.Source.FocusGestureStrategy.ManualUntilCapture
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.ManualUntilCapture,
                Evsanix.DataCapture.Core.Source.FocusGestureStrategy.AutoOnLocation
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.AutoOnLocation,
                Evsanix.DataCapture.Core.Source.FocusGestureStrategy.None
                    => Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy.None,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Auto, On and Off, with the same throwing default as the other switch conversions. This
        /// is the counterpart of the TorchState FromNative chain, and the two cover the same three
        /// members.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Source.Platform.Android.TorchState ToNative(this Evsanix.DataCapture.Core.Source.TorchState convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Source.TorchState.Auto
                    => Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.Auto,
                Evsanix.DataCapture.Core.Source.TorchState.On
                    => Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.On,
                Evsanix.DataCapture.Core.Source.TorchState.Off
                    => Evsanix.DataCapture.Core.Source.Platform.Android.TorchState.Off,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// The seven channels map letter for letter. The arms list V before U, the same order as
        /// the FromNative chain. Since every arm is an exact constant match, that order has no
        /// effect on the result.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel ToNative(this Evsanix.DataCapture.Core.Common.Graphics.Channel convertible) =>
            convertible switch
            {
                Evsanix.DataCapture.Core.Common.Graphics.Channel.A
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.A,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.B
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.B,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.G
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.G,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.R
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.R,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.Y
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.Y,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.V
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.V,
                Evsanix.DataCapture.Core.Common.Graphics.Channel.U
                    => Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel.U,
                _ => throw new System.ArgumentException("convertible")
            };

        /// <summary>
        /// Tests the nine native anchors in the same order as the Anchor ToNative switch, bottom
        /// row first. A native value outside that grid throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.Anchor FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomCenter ?
                Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomCenter :
                convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomLeft ?
                    Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomLeft :
                    convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.BottomRight ?
                        Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomRight :
                        convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.Center ?
                            Evsanix.DataCapture.Core.Common.Geometry.Anchor.Center :
                            convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.CenterLeft ?
                                Evsanix.DataCapture.Core.Common.Geometry.Anchor.CenterLeft :
                                convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.CenterRight ?
                                    Evsanix.DataCapture.Core.Common.Geometry.Anchor.CenterRight :
                                    convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopCenter ?
                                        Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopCenter :
                                        convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopLeft ?
                                            Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopLeft :
                                            convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy.TopRight ?
                                                Evsanix.DataCapture.Core.Common.Geometry.Anchor.TopRight :
                                                throw new System.ArgumentException("convertible");

        /// <summary>
        /// Reads the coordinates through the proxy's GetX and GetY methods, converts each back
        /// through the FloatWithUnit overload, and builds the portable point from the two results.
        /// This method is public, but the FloatWithUnit conversion it relies on is internal.
        /// Outside code can therefore convert whole points but not single values with units.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit(convertible.GetX().FromNative(), convertible.GetY().FromNative());

        /// <summary>
        /// Copies Value unchanged and converts Unit back through the MeasureUnit chain. An unmapped
        /// unit throws there, so no portable value is produced for it.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit(convertible.Value, convertible.Unit.FromNative());

        /// <summary>
        /// Converts Left, Top, Right and Bottom and passes them in that order, matching the
        /// ToNative side, so each margin keeps its side through a round trip.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnitProxy convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit(convertible.Left.FromNative(), convertible.Top.FromNative(), convertible.Right.FromNative(), convertible.Bottom.FromNative());

        /// <summary>
        /// Copies the two coordinates, read through GetX and GetY, into a new portable point with
        /// no unit handling.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Geometry.Point FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Point(convertible.GetX(), convertible.GetY());

        /// <summary>
        /// Reads the four native corners, converts each through the Point FromNative, and passes
        /// them in the same top-left, top-right, bottom-right, bottom-left order as the ToNative
        /// side.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral(convertible.TopLeft.FromNative(), convertible.TopRight.FromNative(), convertible.BottomRight.FromNative(), convertible.BottomLeft.FromNative());

        /// <summary>
        /// Tests Dip, Fraction and Pixel in turn. Every FromNative here that carries a unit ends up
        /// in this chain, so this is where an unknown native unit throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Dip ?
                Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Dip :
                convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Fraction ?
                    Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Fraction :
                    convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy.Pixel ?
                        Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit.Pixel :
                        throw new System.ArgumentException("convertible");

        /// <summary>
        /// Converts only the size part. Aspect is handed to the portable constructor exactly as the
        /// native object exposes it, with no mapping or scaling.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspect convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect(convertible.Size.FromNative(), convertible.Aspect);

        /// <summary>
        /// Width and height go back through the FloatWithUnit conversion independently, and each
        /// keeps its own unit.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit(convertible.Width.FromNative(), convertible.Height.FromNative());

        /// <summary>
        /// Maps the four sizing modes by name. This conversion has no ToNative counterpart in this
        /// class, and a native mode outside the four throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.SizingMode FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode convertible) =>
            convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode.HeightAndAspectRatio ?
                Evsanix.DataCapture.Core.Common.Geometry.SizingMode.HeightAndAspectRatio :
                convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode.WidthAndAspectRatio ?
                    Evsanix.DataCapture.Core.Common.Geometry.SizingMode.WidthAndAspectRatio :
                    convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode.WidthAndHeight ?
                        Evsanix.DataCapture.Core.Common.Geometry.SizingMode.WidthAndHeight :
                        convertible == Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode.ShorterDimensionAndAspectRatio ?
                            Evsanix.DataCapture.Core.Common.Geometry.SizingMode.ShorterDimensionAndAspectRatio :
                            throw new System.ArgumentException("convertible");

        /// <summary>
        /// Converts each of the four alternative sizes with the null-conditional operator, so a
        /// size the native object leaves null stays null on the portable side instead of throwing.
        /// For example, a native value holding only WidthAndHeight yields a portable value with
        /// that size converted and the other three null. The sizing mode is evaluated last and
        /// converted unconditionally, so an unmapped mode throws after the sizes have been
        /// converted.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect FromNative(this Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect convertible) =>
            new Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect(
                convertible.WidthAndHeight?.FromNative(),
                convertible.WidthAndAspectRatio?.FromNative(),
                convertible.HeightAndAspectRatio?.FromNative(),
                convertible.ShorterDimensionAndAspectRatio?.FromNative(),
                convertible.SizingMode.FromNative()
            );

        /// <summary>
        /// Maps the four device orientations by name. Every other enumeration conversion in this
        /// class throws on an unmatched value, but this one returns Orientation.Unknown. Callers
        /// must therefore handle Unknown as a result rather than expect an exception.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Orientation.Orientation FromNative(this Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy.Portrait ?
                Evsanix.DataCapture.Core.UI.Orientation.Orientation.Portrait :
                convertible == Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy.PortraitUpsideDown ?
                    Evsanix.DataCapture.Core.UI.Orientation.Orientation.PortraitUpsideDown :
                    convertible == Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy.LandscapeRight ?
                        Evsanix.DataCapture.Core.UI.Orientation.Orientation.LandscapeRight :
                        convertible == Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy.LandscapeLeft ?
                            Evsanix.DataCapture.Core.UI.Orientation.Orientation.LandscapeLeft :
                            Evsanix.DataCapture.Core.UI.Orientation.Orientation.Unknown;

        /// <summary>
        /// Minimal and Extended return their portable twins, and anything else throws. This mirrors
        /// the LogoStyle ToNative above.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.LogoStyle FromNative(this Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy.Minimal ?
                Evsanix.DataCapture.Core.UI.LogoStyle.Minimal :
                convertible == Evsanix.DataCapture.Core.UI.Platform.Android.LogoStyleProxy.Extended ?
                    Evsanix.DataCapture.Core.UI.LogoStyle.Extended :
                    throw new System.ArgumentException("convertible");

        /// <summary>
        /// Square and Rounded come back to the portable style with the same name. An unmatched
        /// native value throws rather than defaulting to Square.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle FromNative(this Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle.Square ?
                Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Square :
                convertible == Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle.Rounded ?
                    Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Rounded :
                    throw new System.ArgumentException("convertible");

        /// <summary>
        /// Light and Bold return the portable line style with the same name, and any other native
        /// value throws.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle FromNative(this Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle convertible) =>
            convertible == Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle.Light ?
                Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Light :
                convertible == Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle.Bold ?
                    Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Bold :
                    throw new System.ArgumentException("convertible");

        /// <summary>
        /// Seven-step chain mirroring the Direction ToNative at the top of the class, with the same
        /// member order. A native direction outside the seven throws with "convertible" as the
        /// message.
        /// </summary>
        public static Evsanix.DataCapture.Core.Common.Direction FromNative(this Evsanix.DataCapture.Core.Common.Platform.Android.Direction convertible) =>
            convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.LeftToRight ?
                Evsanix.DataCapture.Core.Common.Direction.LeftToRight :
                convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.RightToLeft ?
                    Evsanix.DataCapture.Core.Common.Direction.RightToLeft :
                    convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.Horizontal ?
                        Evsanix.DataCapture.Core.Common.Direction.Horizontal :
                        convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.TopToBottom ?
                            Evsanix.DataCapture.Core.Common.Direction.TopToBottom :
                            convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.BottomToTop ?
                                Evsanix.DataCapture.Core.Common.Direction.BottomToTop :
                                convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.Vertical ?
                                    Evsanix.DataCapture.Core.Common.Direction.Vertical :
                                    convertible == Evsanix.DataCapture.Core.Common.Platform.Android.Direction.None ?
                                        Evsanix.DataCapture.Core.Common.Direction.None :
                                        throw new System.ArgumentException("convertible");

        /// <summary>
        /// Uses the same exception form as its ToNative counterpart: a null message with the
        /// parameter name set, so ParamName reads "convertible".
        /// </summary>
        public static Evsanix.DataCapture.Core.Source.BatterySavingMode FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.Auto ?
                Evsanix.DataCapture.Core.Source.BatterySavingMode.Auto :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.On ?
                    Evsanix.DataCapture.Core.Source.BatterySavingMode.On :
                    convertible == Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode.Off ?
                        Evsanix.DataCapture.Core.Source.BatterySavingMode.Off :
                        throw new System.ArgumentException(null, nameof(convertible));

        /// <summary>
        /// Manual and Smart are the only accepted native intentions, and the exception form matches
        /// the ScanIntention ToNative, with ParamName set.
        /// </summary>
        public static Evsanix.DataCapture.Core.Source.ScanIntention FromNative(this Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention convertible) =>
            convertible == Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention.Manual ?
                Evsanix.DataCapture.Core.Source.ScanIntention.Manual :
                convertible == Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention.Smart ?
                    Evsanix.DataCapture.Core.Source.ScanIntention.Smart :
                    throw new System.ArgumentException(null, nameof(convertible));

        /// <summary>
        /// Written as an if-else chain with early returns rather than a ternary chain. Each
        /// matching branch returns, so only the final else, reached when neither shape matches,
        /// throws.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape FromNative(this Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy convertible)
        {
            if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy.Circle)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape.Circle;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy.Square)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconShape.Square;
            }
            else
            {
                // Interpolates the rejected native value and names EvsanixIconShape as the target.
                // A logged failure therefore tells this direction apart from the ToNative one,
                // which names the proxy type.
                throw new System.ArgumentException($"Could not convert {convertible} to {"EvsanixIconShape"} type", nameof(convertible));
            }
        }

        /// <summary>
        /// Checks the twenty-two native icon types in the same order as the IconType ToNative
        /// switch and returns on the first match. A native value equal to none of them falls
        /// through every test to the final throw.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType FromNative(this Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy convertible)
        {
            // The arrows are tested first, then the check mark and the four chevrons, then the
            // item markers and stars. Each test is an exact match, so the order only affects how
            // many comparisons run.
            if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowUp)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowUp;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowDown)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowDown;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowLeft)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowLeft;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ArrowRight)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ArrowRight;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.Checkmark)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.Checkmark;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronDown)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronDown;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronLeft)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronLeft;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronRight)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronRight;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ChevronUp)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ChevronUp;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ExclamationMark)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ExclamationMark;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ExpiredItem)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ExpiredItem;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.FragileItem)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.FragileItem;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.InspectItem)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.InspectItem;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.LowStock)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.LowStock;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.Print)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.Print;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.QuestionMark)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.QuestionMark;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarFilled)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarFilled;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarHalfFilled)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarHalfFilled;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.StarOutlined)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.StarOutlined;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.ToPick)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.ToPick;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.WrongItem)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.WrongItem;
            }
            else if (convertible == Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy.XMark)
            {
                return Evsanix.DataCapture.Core.UI.Icon.EvsanixIconType.XMark;
            }
            else
            {
                // Reached only after all twenty-two comparisons fail. The message includes the
                // rejected value and names EvsanixIconType as the target.
                throw new System.ArgumentException($"Could not convert {convertible} to {"EvsanixIconType"} type", nameof(convertible));
            }
        }
    }
}
