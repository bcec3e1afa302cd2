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
	/// The content to show; setting it loads the content. It reads back what was set: the view
	/// model's own query property has set the same model by then, and the setter's woven equality
	/// check would skip a value equal to what the getter reads.
	/// </summary>
	public string SerializedContext
	{
		get;
		set
		{
			field = value;
			CurrentViewModel.SetModel(JsonConvert.DeserializeObject<WebContentModel>(value));
			CurrentViewModel.FetchCommand.Execute(null);
		}
	}
}
