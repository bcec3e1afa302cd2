// Stand-in for the Android platform (see README): which button of a dialog was clicked.
namespace Android.Content;

public class DialogClickEventArgs : EventArgs
{
    public DialogClickEventArgs(int which)
    {
        Which = which;
    }

    public int Which { get; }
}
