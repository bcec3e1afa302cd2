/*
 * Page whose constructor only builds the controls declared in its XAML markup.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views.LaunchPage;

public partial class SplashScreen : ContentPage
{
    public SplashScreen()
    {
        InitializeComponent();
    }
}
