namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// What a page shows in place of its content while the device has no connection.
/// </summary>
public partial class NoConnectionView : Views.BaseContentView
{
	public NoConnectionView()
	{
		InitializeComponent();
	}
}
