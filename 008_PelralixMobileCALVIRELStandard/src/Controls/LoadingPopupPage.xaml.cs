/*
 * Defines a Mopups popup page whose layout comes entirely from its XAML markup.
 */
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

public partial class LoadingPopupPage : PopupPage
{
    public LoadingPopupPage()
	{
		InitializeComponent();
    }
}
