/*
 * Shows a popup that loads a URL into its WebView when it appears. Its image button runs the
 * caller's completion action, or pops the current modal page if none was given.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Mopups.Animations.Base;
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SimpleBrowser : AwaitablePopupPage
{
    private readonly string _url;
    private readonly Action _completionAction;
    
    public SimpleBrowser()
    {
        InitializeComponent();
    }

	public SimpleBrowser(string url, Action completionAction) : this()
	{
        _url = url;
        _completionAction = completionAction;
    }

    private async void ImageButton_OnClicked(object sender, EventArgs e)
    {
        if (_completionAction == null)
        {
            await Shell.Current.Navigation.PopModalAsync();
        }
        else
        {
            _completionAction?.Invoke();
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The source is set on each appearance rather than in the constructor, so showing the page
        // again reloads the URL; after the parameterless constructor it is null.
        WebView.Source = _url;
        
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
    }
}
