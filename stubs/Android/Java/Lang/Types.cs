// Stand-in for the Android platform (see README): java.lang types that bound members take or return.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
public interface IIterable : IJavaObject
{
}

[Register("java/lang/Class", DoNotGenerateAcw = true)]
public sealed class Class : Object
{
    internal Class(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>The Java class bound to a managed type; no Java class is found here.</summary>
    public static Class FromType(Type type) => null;
}

/// <summary>A boxed bool, as Java hands it over.</summary>
[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
public sealed class Boolean : Object
{
    readonly bool value;

    public Boolean(bool value)
    {
        this.value = value;
    }

    public bool BooleanValue() => value;
}

/// <summary>A boxed int, as Java hands it over.</summary>
[Register("java/lang/Integer", DoNotGenerateAcw = true)]
public sealed class Integer : Number
{
    readonly int value;

    public Integer(int value)
    {
        this.value = value;
    }

    public static Integer ValueOf(int value) => new Integer(value);

    public override int IntValue() => value;
}

/// <summary>A boxed long, as Java hands it over.</summary>
[Register("java/lang/Long", DoNotGenerateAcw = true)]
public sealed class Long : Object
{
    readonly long value;

    public Long(long value)
    {
        this.value = value;
    }

    public long LongValue() => value;
}

/// <summary>A boxed float, as Java hands it over.</summary>
[Register("java/lang/Float", DoNotGenerateAcw = true)]
public sealed class Float : Object
{
    readonly float value;

    public Float(float value)
    {
        this.value = value;
    }

    public float FloatValue() => value;
}

/// <summary>A boxed double, as Java hands it over.</summary>
[Register("java/lang/Double", DoNotGenerateAcw = true)]
public sealed class Double : Object
{
    readonly double value;

    public Double(double value)
    {
        this.value = value;
    }

    public double DoubleValue() => value;
}

/// <summary>A Java string with its text.</summary>
[Register("java/lang/String", DoNotGenerateAcw = true)]
public sealed class String : Object, ICharSequence
{
    readonly string value;

    public String(string value)
    {
        this.value = value;
    }

    public override string ToString() => value;
}

/// <summary>A boxed short, as Java hands it over.</summary>
[Register("java/lang/Short", DoNotGenerateAcw = true)]
public sealed class Short : Object
{
    readonly short value;

    public Short(short value)
    {
        this.value = value;
    }

    public static Short ValueOf(short value) => new Short(value);

    public short ShortValue() => value;
}

/// <summary>A boxed char, as Java hands it over.</summary>
[Register("java/lang/Character", DoNotGenerateAcw = true)]
public sealed class Character : Object
{
    readonly char value;

    public Character(char value)
    {
        this.value = value;
    }

    public char CharValue() => value;
}
