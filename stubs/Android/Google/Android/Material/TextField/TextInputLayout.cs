// Stand-in for the Android platform (see README): Material's outlined text field; it keeps the
// outline widths it is given, as dimension resources.
using Android.Runtime;
using Android.Widget;

namespace Google.Android.Material.TextField;

[Register("com/google/android/material/textfield/TextInputLayout", DoNotGenerateAcw = true)]
public class TextInputLayout : LinearLayout
{
    public TextInputLayout(global::Android.Content.Context context)
        : base(context)
    {
    }

    public int BoxStrokeWidthResource { get; private set; }

    public int BoxStrokeWidthFocusedResource { get; private set; }

    public virtual void SetBoxStrokeWidthResource(int boxStrokeWidthResId) => BoxStrokeWidthResource = boxStrokeWidthResId;

    public virtual void SetBoxStrokeWidthFocusedResource(int boxStrokeWidthFocusedResId) => BoxStrokeWidthFocusedResource = boxStrokeWidthFocusedResId;
}
