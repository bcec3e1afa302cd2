using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// A page reached with GoToAsync("Page?SerializedContext=...") gets its Model from the query: the
/// model's string form (its JSON) that the page before it sent.
/// </summary>
[QueryProperty(nameof(SerializedContext), nameof(SerializedContext))]
public partial class BaseViewModel<T>
{
    public string SerializedContext
    {
        get => Model?.ToString();
        set => Model = JsonConvert.DeserializeObject<T>(value);
    }

    /// <summary>
    /// The page has appeared: its data is fetched; a fetch that finds it loaded returns at once.
    /// </summary>
    public async Task OnAppearingAsync()
    {
        if (FetchCommand is IAsyncRelayCommand fetch)
        {
            await fetch.ExecuteAsync(null);
        }
        else
        {
            FetchCommand.Execute(null);
        }
    }

    /// <summary>
    /// The page has gone; the view model keeps its data for the page's return.
    /// </summary>
    public Task OnDisappearingAsync() => Task.CompletedTask;
}
