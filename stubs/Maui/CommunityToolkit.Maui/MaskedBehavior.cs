// Stand-in for CommunityToolkit.Maui's MaskedBehavior (see README): keeps an entry's text in the
// shape of Mask, where each X takes the next typed character and the other characters of the mask
// are put in between. Characters that match InvalidCharacterRegex are dropped first.
using System.Text;
using System.Text.RegularExpressions;

namespace CommunityToolkit.Maui.Behaviors;

public class MaskedBehavior : Behavior<InputView>
{
    const char Placeholder = 'X';

    public static readonly BindableProperty MaskProperty =
        BindableProperty.Create(nameof(Mask), typeof(string), typeof(MaskedBehavior));

    public static readonly BindableProperty InvalidCharacterRegexProperty =
        BindableProperty.Create("InvalidCharacterRegex", typeof(string), typeof(MaskedBehavior));

    public string Mask
    {
        get => (string)GetValue(MaskProperty);
        set => SetValue(MaskProperty, value);
    }

    protected override void OnAttachedTo(InputView view)
    {
        base.OnAttachedTo(view);
        view.TextChanged += OnTextChanged;
    }

    protected override void OnDetachingFrom(InputView view)
    {
        view.TextChanged -= OnTextChanged;
        base.OnDetachingFrom(view);
    }

    void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        var view = (InputView)sender;
        var masked = ApplyMask(e.NewTextValue);
        if (masked != view.Text)
        {
            view.Text = masked;
        }
    }

    string ApplyMask(string text)
    {
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(Mask))
        {
            return text;
        }
        var invalid = (string)GetValue(InvalidCharacterRegexProperty);
        if (!string.IsNullOrEmpty(invalid))
        {
            text = Regex.Replace(text, invalid, string.Empty);
        }
        var typed = text.Where(c => c == Placeholder || !Mask.Contains(c)).ToArray();
        var masked = new StringBuilder();
        var next = 0;
        foreach (var m in Mask)
        {
            if (next == typed.Length)
            {
                break;
            }
            masked.Append(m == Placeholder ? typed[next++] : m);
        }
        return masked.ToString();
    }
}
