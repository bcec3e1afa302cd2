using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebContent;

/// <summary>
/// One page of the content service, opened by route with the page's WebContentModel as JSON.
/// </summary>
[QueryProperty(nameof(SerializedContext), nameof(SerializedContext))]
public partial class WebContentPage : BaseContentPage
{
	WebContentViewModel CurrentViewModel => BindingContext as WebContentViewModel;

	public WebContentPage()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The content to show (Shell hands the route's query to the view model's own query property
	/// too); the page loads it when it appears.
	/// </summary>
	public string SerializedContext
	{
		get => CurrentViewModel.Model?.ToString();
		set => CurrentViewModel.SetModel(JsonConvert.DeserializeObject<WebContentModel>(value));
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		CurrentViewModel.FetchCommand.Execute(null);
	}
}
