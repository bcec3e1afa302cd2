// Stand-in for the Android platform (see README): a colour as one ARGB value.
namespace Android.Graphics;

public struct Color : IEquatable<Color>
{
    readonly int argb;

    public Color(int argb)
    {
        this.argb = argb;
    }

    public int ToArgb() => argb;

    public static implicit operator int(Color color) => color.argb;

    public bool Equals(Color other) => argb == other.argb;

    public override bool Equals(object obj) => obj is Color other && Equals(other);

    public override int GetHashCode() => argb;

    public static bool operator ==(Color left, Color right) => left.argb == right.argb;

    public static bool operator !=(Color left, Color right) => left.argb != right.argb;

    /// <summary>Android's colour text: #RRGGBB or #AARRGGBB.</summary>
    public static Color ParseColor(string colorString)
    {
        // Android's parseColor also accepts colour names such as red or blue; here any text
        // without a leading # throws.
        var hex = colorString?.StartsWith('#') == true ? colorString[1..] : null;
        if (hex is null || (hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out var value))
        {
            throw new ArgumentException("Unknown color");
        }
        return new Color((int)(hex.Length == 6 ? 0xFF000000 | value : value));
    }

    public static Color Transparent => new Color(0);

    public static Color White => new Color(unchecked((int)0xFFFFFFFF));

    public static Color Black => new Color(unchecked((int)0xFF000000));

    public static Color Red => new Color(unchecked((int)0xFFFF0000));
}
