/*
 * Builds the benefits landing page around an injected view model: it loads the compiled XAML,
 * binds the view model, then subscribes to property changes.
 */
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

[XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class BenefitsLandingPage
{
	public BenefitsLandingPage(BenefitsLandingViewModel vm)
	{
		// Creates the XAML-defined controls first, so the bindings have elements to attach to when
		// the binding context is set.
		InitializeComponent();
		BindingContext = vm;
		CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
	}
}
