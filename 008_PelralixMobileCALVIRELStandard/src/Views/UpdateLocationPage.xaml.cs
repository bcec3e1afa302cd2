/*
 * Forwards user actions on this page to the LocationViewModel in its binding context: tapping an
 * item selects it, appearing fetches data, and clearing the search text resets the shown message.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class UpdateLocationPage : BaseContentPage
{
    private LocationViewModel CurrentViewModel => BindingContext as LocationViewModel;

    public UpdateLocationPage()
    {
        InitializeComponent();
    }

    private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        CurrentViewModel.SelectLocationCommand.Execute(e.Item);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs each time the page appears, not only on first display.
        CurrentViewModel.FetchCommand.Execute(null);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }

    void SearchBar_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        var thisSender = sender as SearchBar;

        if(thisSender is null)
            return;

        // Whitespace-only text counts as cleared.
        if (string.IsNullOrWhiteSpace(thisSender.Text))
            CurrentViewModel.CurrentlyShowingMessage = string.Empty;
    }
}
