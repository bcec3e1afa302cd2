using ZXing.Mobile;

namespace Pelralix.Mobile.Droid.Fragments
{
    /// <summary>
    /// The camera scanner's fragment with the texts shown above and below its target.
    /// </summary>
    public class ScannerFragmentBase : ZXingScannerFragment
    {
        public ScannerFragmentBase(string topText, string bottomText)
        {
            TopText = topText;
            BottomText = bottomText;
        }
    }
}
