/*
 * Sits between managed callers and Java APIs that take or return java.lang objects.
 * ConvertToNative boxes a managed value into its Java wrapper, TryConvertFromNative unboxes in the
 * other direction, and ConvertFromNative is the throwing form of the latter. The colour and date
 * helpers handle the two remaining types, and a date passed in must not be null.
 */
using System;
using Android.Graphics;

namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// Converts between .NET values and the Java objects that native calls take and return:
    /// booleans, numbers and strings are boxed as their java.lang types, colours as ARGB integers
    /// and dates as milliseconds since 1970.
    /// </summary>
    public static class AndroidTypeConversion
    {
        public static Java.Lang.Integer GetInteger(Color? color)
            => color.HasValue ? new Java.Lang.Integer(color.Value.ToArgb()) : null;

        public static Color? GetColor(this Java.Lang.Integer value) => value == null ? null : new Color(value.IntValue());

        public static DateTime ToUniversalDateTime(this Java.Util.Date date)
            => DateTimeOffset.FromUnixTimeMilliseconds(date.Time).UtcDateTime;

        public static Java.Lang.Object ConvertToNative<T>(this T value)
        {
            // Casting to object lets one switch cover any T and makes an empty Nullable arrive as
            // null. A Java object passes through unchanged. Any type not listed, such as short or
            // decimal, throws ArgumentException.
            return (object)value switch
            {
                null => null,
                Java.Lang.Object javaObject => javaObject,
                bool b => new Java.Lang.Boolean(b),
                int i => new Java.Lang.Integer(i),
                long l => new Java.Lang.Long(l),
                float f => new Java.Lang.Float(f),
                double d => new Java.Lang.Double(d),
                string s => new Java.Lang.String(s),
                _ => throw new ArgumentException($"{value.GetType().Name} cannot be passed to native code.", nameof(value))
            };
        }

        public static T ConvertFromNative<T>(this Java.Lang.Object value)
            => value.TryConvertFromNative(out T result)
                ? result
                : throw new InvalidCastException($"{value?.GetType().Name ?? "null"} is not a {typeof(T).Name}.");

        public static bool TryConvertFromNative<T>(this Java.Lang.Object value, out T result)
        {
            // Java boxes become their managed primitives or strings, and any other Java object
            // stays as it is.
            object managed = value switch
            {
                Java.Lang.Boolean b => b.BooleanValue(),
                Java.Lang.Integer i => i.IntValue(),
                Java.Lang.Long l => l.LongValue(),
                Java.Lang.Float f => f.FloatValue(),
                Java.Lang.Double d => d.DoubleValue(),
                Java.Lang.String s => s.ToString(),
                _ => value
            };
            // The type must match exactly. A Java Integer unboxes to int, so asking for long, or
            // for Java.Lang.Integer itself, returns false. A null value also returns false, even
            // when T is a reference type.
            if (managed is T typed)
            {
                result = typed;
                return true;
            }
            result = default;
            return false;
        }
    }
}
