// Stand-in for the Android platform (see README): the text field, the buttons and the two-state
// buttons (switch, check box). A check changes when the user taps it or the app sets it, and its
// listeners hear of it.
using Android.Runtime;

namespace Android.Widget;

[Register("android/widget/EditText", DoNotGenerateAcw = true)]
public class EditText : TextView
{
    public EditText(Content.Context context)
        : base(context)
    {
        Focusable = true;
    }
}

[Register("android/widget/Button", DoNotGenerateAcw = true)]
public class Button : TextView
{
    public Button(Content.Context context)
        : base(context)
    {
        Clickable = true;
    }
}

[Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
public abstract class CompoundButton : Button
{
    bool isChecked;

    protected CompoundButton(Content.Context context)
        : base(context)
    {
    }

    public virtual bool Checked
    {
        get => isChecked;
        set
        {
            if (isChecked != value)
            {
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }
    }

    public event EventHandler<CheckedChangeEventArgs> CheckedChange;

    public virtual void Toggle() => Checked = !Checked;

    /// <summary>A tap toggles the check, then the click listeners run.</summary>
    public override bool PerformClick()
    {
        if (!Enabled)
        {
            return false;
        }
        Toggle();
        base.PerformClick();
        return true;
    }

    public class CheckedChangeEventArgs : EventArgs
    {
        public CheckedChangeEventArgs(bool isChecked)
        {
            IsChecked = isChecked;
        }

        public bool IsChecked { get; }
    }
}

[Register("android/widget/Switch", DoNotGenerateAcw = true)]
public class Switch : CompoundButton
{
    public Switch(Content.Context context)
        : base(context)
    {
    }
}

[Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
public class CheckBox : CompoundButton
{
    public CheckBox(Content.Context context)
        : base(context)
    {
    }
}
