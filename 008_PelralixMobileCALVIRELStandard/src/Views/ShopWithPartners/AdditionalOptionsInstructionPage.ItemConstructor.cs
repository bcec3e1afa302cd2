/*
 * Builds the instruction page for a single option item, which becomes the page's binding context.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
	public AdditionalOptionsInstructionPage(ViewModels.AdditionalOptions.AdditionalOptionInstructionItemViewModel item)
	{
        InitializeComponent();

		// Assigned after InitializeComponent, so the loaded XAML bindings resolve against this
		// item.
		BindingContext = item;
	}
}
