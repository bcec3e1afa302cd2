// Stand-in for the Android platform (see README): the spans the app styles text with.
using Android.Runtime;

namespace Android.Text.Style;

[Register("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
public class UnderlineSpan : Java.Lang.Object
{
}

/// <summary>An image drawn in place of the characters it spans.</summary>
[Register("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
public class ImageSpan : Java.Lang.Object
{
    public ImageSpan(Content.Context context, int resourceId, SpanAlign verticalAlignment)
    {
        ResourceId = resourceId;
        VerticalAlignment = verticalAlignment;
    }

    public int ResourceId { get; }

    public SpanAlign VerticalAlignment { get; }
}

public enum SpanAlign
{
    Bottom = 0,
    Baseline = 1,
    Center = 2,
}
