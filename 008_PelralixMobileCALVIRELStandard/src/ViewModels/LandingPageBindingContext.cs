namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// The landing page's binding context, as its XAML names it: the landing view model.
/// </summary>
public class LandingPageBindingContext : LandingViewModel
{
}
