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
}
