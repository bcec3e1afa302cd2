/*
 * Code-behind for a password-update page that fetches data on appearing, shows or hides a loading
 * indicator as the view model's IsBusy changes while the page is visible, and re-runs the continue
 * check whenever any password field loses focus.
 */
using System;
using System.ComponentModel;

using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Services;

using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

public partial class UpdatePasswordPage : BaseContentPage
{
	/// <summary>
	/// Yields null when BindingContext is another type, and the handlers below use it unchecked, so
	/// this view model must be bound before the page appears.
	/// </summary>
	private UpdatePasswordViewModel CurrentViewModel => BindingContext as UpdatePasswordViewModel;

	public UpdatePasswordPage()
	{
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
        
        // Subscribing before running FetchCommand lets the IsBusy changes raised during the fetch
        // reach the loading handler.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        CurrentViewModel.FetchCommand.Execute(null);
        ConfigureNavigation(Navigation, false, false, true, true, Settings.ShowCart);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Balances the subscription in OnAppearing, so repeated appearances don't stack duplicate
        // handlers.
        CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
    }

    /// <summary>
    /// All three blur handlers run the same command, so the continue state is rechecked after
    /// leaving any field.
    /// </summary>
    protected void CurrentPassword_Blur(object sender, EventArgs args)
    {
        CurrentViewModel.CanContinueCommand.Execute(null);
	}

    protected void NewPassword_Blur(object sender, EventArgs args)
    {
        CurrentViewModel.CanContinueCommand.Execute(null);
    }


    protected void ConfirmPassword_Blur(object sender, EventArgs args)
    {
        CurrentViewModel.CanContinueCommand.Execute(null);
    }

    protected void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Matched by a literal name string, so renaming IsBusy in the view model stops the loading
        // indicator without a compile error.
        if (e.PropertyName == "IsBusy")
        {
            if (CurrentViewModel.IsBusy) { ShowLoading(); }

            if (!CurrentViewModel.IsBusy) { HideLoading(); }
        }
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
