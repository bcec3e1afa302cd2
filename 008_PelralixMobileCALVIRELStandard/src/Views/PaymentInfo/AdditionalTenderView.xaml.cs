/*
 * Lets a customer enter an additional tender against a bound checkout view model. The page turns
 * on the shipping address flag, clears CanContinue on each appearance, and runs expiration date
 * validation on numeric input. On each disappearance it hands the model to the caller's callback.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PaymentInfo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AdditionalTenderView: BaseContentPage
{
	private CheckOutViewModel CurrentViewModel => BindingContext as CheckOutViewModel;

    /// <summary>
    /// The no-op default keeps OnDisappearing from failing when the parameterless constructor is
    /// used.
    /// </summary>
    private readonly Action<CheckOutViewModel> _completionAction = (model) => { };

    public AdditionalTenderView()
	{
		InitializeComponent();
	}
	public AdditionalTenderView(CheckOutViewModel viewModel, Action<CheckOutViewModel> completionAction) : this()
	{
		BindingContext = viewModel;

		CurrentViewModel.UseShippingAddress = true;
		_completionAction = completionAction;
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.CanContinue = false;    // initial setting of this flag is expected for this form to work properly
    }

    private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
		// Only text that parses as an int triggers validation, so "1225" validates but "12/25"
		// does not.
		if (int.TryParse(e.NewTextValue, out _))
		{
			CurrentViewModel.ValidateExpirationDate.Execute(null);
		}
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		_completionAction.Invoke(CurrentViewModel);
	}
}
