/*
 * Code-behind for a page bound to a ForgotCredentialsViewModel. Each time the page appears, it
 * subscribes to the view model and runs its fetch command. It shows or hides the loading indicator
 * to match IsBusy, and re-runs the continue check whenever the entry text changes or is completed.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views.Registration;

using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration;

public partial class ForgotPasswordPage : BaseContentPage
{
    public ForgotPasswordPage()
    {
        InitializeComponent();
        // CurrentViewModel casts BindingContext with as, so if BindingContext is not a
        // ForgotCredentialsViewModel after InitializeComponent, this line throws a
        // NullReferenceException.
        CurrentViewModel.Navigation = Navigation;
    }

    private ForgotCredentialsViewModel CurrentViewModel => BindingContext as ForgotCredentialsViewModel;

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // The handler is added here and removed in OnDisappearing, so appearing repeatedly never
        // attaches it twice.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        CurrentViewModel.FetchCommand.Execute(default);
    }    

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        Title = string.Empty;
    }    

    private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {        
        if (e.PropertyName == nameof(CurrentViewModel.IsBusy))
        {
            if (CurrentViewModel.IsBusy)
            {
                ShowLoading();
            }
            if (!CurrentViewModel.IsBusy)
            {
                HideLoading();
            }
        }
    }

    private async void Entry_Completed(object? sender, System.EventArgs args)
    {
        CurrentViewModel.CanContinueCommand?.Execute(default);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }

    private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        CurrentViewModel.CanContinueCommand?.Execute(default);
    }    
}
