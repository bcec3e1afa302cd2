// Stand-in for the Mopups package's popup page (see README): a page shown over the current one.
// MopupService shows it on MAUI's modal stack; the device reports a tap beside its content through
// SendBackgroundClick.
using Mopups.Animations.Base;
using Mopups.Enums;
using Mopups.Services;

[assembly: XmlnsDefinition("clr-namespace:Mopups.Pages;assembly=Mopups", "Mopups.Pages")]

namespace Mopups.Pages;

public class PopupPage : ContentPage
{
    public static readonly BindableProperty AnimationProperty =
        BindableProperty.Create(nameof(Animation), typeof(FadeBackgroundAnimation), typeof(PopupPage));

    public static readonly BindableProperty HasSystemPaddingProperty =
        BindableProperty.Create(nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);

    public static readonly BindableProperty SystemPaddingProperty =
        BindableProperty.Create(nameof(SystemPadding), typeof(Thickness), typeof(PopupPage), default(Thickness));

    public static readonly BindableProperty SystemPaddingSidesProperty =
        BindableProperty.Create(nameof(SystemPaddingSides), typeof(PaddingSide), typeof(PopupPage), PaddingSide.All);

    public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
        BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

    public FadeBackgroundAnimation Animation
    {
        get => (FadeBackgroundAnimation)GetValue(AnimationProperty);
        set => SetValue(AnimationProperty, value);
    }

    public bool HasSystemPadding
    {
        get => (bool)GetValue(HasSystemPaddingProperty);
        set => SetValue(HasSystemPaddingProperty, value);
    }

    /// <summary>The room the device keeps for its own bars, on SystemPaddingSides when HasSystemPadding.</summary>
    public Thickness SystemPadding
    {
        get => (Thickness)GetValue(SystemPaddingProperty);
        set => SetValue(SystemPaddingProperty, value);
    }

    public PaddingSide SystemPaddingSides
    {
        get => (PaddingSide)GetValue(SystemPaddingSidesProperty);
        set => SetValue(SystemPaddingSidesProperty, value);
    }

    public bool CloseWhenBackgroundIsClicked
    {
        get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
        set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
    }

    /// <summary>Closes the popup when this returns true.</summary>
    protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

    public async Task SendBackgroundClick()
    {
        if (OnBackgroundClicked())
        {
            await MopupService.Instance.RemovePageAsync(this);
        }
    }
}
