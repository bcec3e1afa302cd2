/*
 * Code-behind for a XAML content view; its constructor only loads the view's markup.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

public partial class ModalNavigationTitleView : Views.BaseContentView
{
	public ModalNavigationTitleView()
	{
		InitializeComponent();
    }
}
