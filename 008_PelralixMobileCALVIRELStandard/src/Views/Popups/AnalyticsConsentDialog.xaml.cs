/*
 * Popup page code-behind whose constructor only loads its XAML-defined layout.
 */
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class AnalyticsConsentDialog : AwaitablePopupPage
{
    public AnalyticsConsentDialog()
	{
		InitializeComponent();
	}
}
