// Stand-in for CommunityToolkit.Maui's validation behaviors (see README). Attached to an entry,
// a behavior takes the entry's binding context, checks its text when it changes
// (ValidateOnValueChanged) or when ForceValidateCommand runs, reports the result through IsValid,
// which a binding by default writes back to its source, and gives the entry InvalidStyle while the
// text is not valid.
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

[Flags]
public enum ValidationFlags { None = 0, ValidateOnValueChanged = 1 }

[Flags]
public enum TextDecorationFlags { None = 0, Trim = 1 }

public abstract class ValidationBehavior : Behavior<VisualElement>
{
    public static readonly BindableProperty IsValidProperty =
        BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(ValidationBehavior), true, BindingMode.OneWayToSource);

    public static readonly BindableProperty ForceValidateCommandProperty =
        BindableProperty.Create(nameof(ForceValidateCommand), typeof(ICommand), typeof(ValidationBehavior), null, BindingMode.OneWayToSource,
            defaultValueCreator: bindable => new Command(((ValidationBehavior)bindable).ValidateView));

    VisualElement _view;
    Style _viewStyle;

    public bool IsValid
    {
        get => (bool)GetValue(IsValidProperty);
        set => SetValue(IsValidProperty, value);
    }

    public ICommand ForceValidateCommand
    {
        get => (ICommand)GetValue(ForceValidateCommandProperty);
        set => SetValue(ForceValidateCommandProperty, value);
    }

    public ValidationFlags Flags { get; set; }

    public Style InvalidStyle { get; set; }

    /// <summary>Whether the value, the entry's text, is valid.</summary>
    protected internal abstract bool Validate(object value);

    protected override void OnAttachedTo(VisualElement view)
    {
        base.OnAttachedTo(view);
        _view = view;
        _viewStyle = view.Style;
        BindingContext = view.BindingContext;
        view.PropertyChanged += OnViewPropertyChanged;
    }

    protected override void OnDetachingFrom(VisualElement view)
    {
        view.PropertyChanged -= OnViewPropertyChanged;
        BindingContext = null;
        _view = null;
        base.OnDetachingFrom(view);
    }

    void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == BindingContextProperty.PropertyName)
        {
            BindingContext = _view.BindingContext;
        }
        else if (e.PropertyName == InputView.TextProperty.PropertyName && Flags.HasFlag(ValidationFlags.ValidateOnValueChanged))
        {
            ValidateView();
        }
    }

    void ValidateView()
    {
        if (_view == null)
        {
            return;
        }
        IsValid = Validate((_view as InputView)?.Text);
        if (InvalidStyle != null)
        {
            _view.Style = IsValid ? _viewStyle : InvalidStyle;
        }
    }
}

/// <summary>Valid text has MinimumLength to MaximumLength characters, after DecorationFlags.</summary>
public class TextValidationBehavior : ValidationBehavior
{
    public int MinimumLength { get; set; }
    public int MaximumLength { get; set; } = int.MaxValue;
    public TextDecorationFlags DecorationFlags { get; set; }

    protected virtual bool IsValidText(string text) => true;

    protected internal override bool Validate(object value)
    {
        var text = value?.ToString() ?? string.Empty;
        if (DecorationFlags.HasFlag(TextDecorationFlags.Trim))
        {
            text = text.Trim();
        }
        return text.Length >= MinimumLength && text.Length <= MaximumLength && IsValidText(text);
    }
}

public class CharactersValidationBehavior : TextValidationBehavior
{
}

public class EmailValidationBehavior : TextValidationBehavior
{
    protected override bool IsValidText(string text) => Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
}

/// <summary>Valid text is a number.</summary>
public class NumericValidationBehavior : ValidationBehavior
{
    protected internal override bool Validate(object value)
        => double.TryParse(value?.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out _);
}

/// <summary>Valid when every child behavior finds the entry's text valid.</summary>
public class MultiValidationBehavior : ValidationBehavior
{
    public IList<ValidationBehavior> Children { get; } = new List<ValidationBehavior>();

    protected internal override bool Validate(object value) => Children.All(child => child.Validate(value));
}
