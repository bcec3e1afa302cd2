namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{
}
