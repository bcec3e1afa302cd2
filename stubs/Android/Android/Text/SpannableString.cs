// Stand-in for the Android platform (see README): text with styles over ranges of it (spans): an
// underline, an image in place of characters. The text and its spans are kept as set.
using Android.Runtime;

namespace Android.Text;

[Register("android/text/SpannableString", DoNotGenerateAcw = true)]
public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
{
    readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

    public SpannableString(string source)
    {
        Text = source ?? "";
    }

    protected string Text { get; set; }

    public int Length() => Text.Length;

    public virtual void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
    {
        if (start < 0 || end > Length() || start > end)
        {
            throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {Length()}");
        }
        spans.Add((what, start, end, flags));
    }

    /// <summary>The spans of that type over the range, as set.</summary>
    public T[] GetSpans<T>(int start, int end)
        => spans.Where(span => span.what is T && span.start < end && span.end > start).Select(span => (T)(object)span.what).ToArray();

    public override string ToString() => Text;
}

[Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
public class SpannableStringBuilder : SpannableString, IEditable
{
    public SpannableStringBuilder(string text)
        : base(text)
    {
    }

    public SpannableStringBuilder Append(string text)
    {
        Text += text;
        return this;
    }
}

[Flags]
public enum SpanTypes
{
    InclusiveExclusive = 17,
    InclusiveInclusive = 18,
    ExclusiveExclusive = 33,
    ExclusiveInclusive = 34,
}
