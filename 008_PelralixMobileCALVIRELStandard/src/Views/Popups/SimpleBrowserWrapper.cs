/*
 * An empty popup page that adds nothing to AwaitablePopupPage.
 */
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public class SimpleBrowserWrapper : AwaitablePopupPage
{
	public SimpleBrowserWrapper()
	{
	}
}
