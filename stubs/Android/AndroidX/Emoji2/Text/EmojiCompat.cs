// Stand-in for the Android platform (see README): AndroidX's emoji support. No Java runs, so there
// are no emoji fonts to load: initializing it gives what an absent Java class gives, none.
using Android.Runtime;

namespace AndroidX.Emoji2.Text;

[Register("androidx/emoji2/text/EmojiCompat", DoNotGenerateAcw = true)]
public class EmojiCompat : Java.Lang.Object
{
    EmojiCompat()
    {
    }

    public static EmojiCompat Init(Android.Content.Context context) => null;
}
