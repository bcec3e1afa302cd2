// Stand-in for the Android platform (see README): what a text field tells its listeners when its
// text changes.
namespace Android.Text;

public class TextChangedEventArgs : EventArgs
{
    public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
    {
        Text = text;
        Start = start;
        BeforeCount = before;
        AfterCount = after;
    }

    public IEnumerable<char> Text { get; }

    public int Start { get; }

    public int BeforeCount { get; }

    public int AfterCount { get; }
}

public class AfterTextChangedEventArgs : EventArgs
{
    public AfterTextChangedEventArgs(IEditable editable)
    {
        Editable = editable;
    }

    public IEditable Editable { get; }
}

public interface IEditable : Java.Lang.ICharSequence
{
}

[Flags]
public enum InputTypes
{
    Null = 0,
    ClassText = 1,
    ClassNumber = 2,
    ClassPhone = 3,
    ClassDatetime = 4,
    TextVariationEmailAddress = 32,
    TextVariationPassword = 128,
}
