/*
 * Builds a popup that shows a running spinner above a text message and lets the message change
 * after it is shown. The constructor puts the spinner and label in a two-row grid inside a rounded
 * border. The label is kept in a field so UpdateMessage can replace its text later from any
 * thread.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

public class LoadingIndicator : Popup
{
    private readonly Label _messageLabel;

    /// <summary>
    /// Colors come from the app's PrimaryColor resource when there is a current application and
    /// that entry is a Color; otherwise the spinner falls back to light gray and the label to
    /// white.
    /// </summary>
    public LoadingIndicator(string message = "Loading...")
    {
        // Set the popup properties
        Color = Colors.Transparent;
        Size = new Size(100, 100);
        CanBeDismissedByTappingOutsideOfPopup = false;

       
        var activityIndicator = new ActivityIndicator
        {
            IsRunning = true,
            Color = Application.Current?.Resources["PrimaryColor"] as Color ?? Colors.LightGray,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 50,
            WidthRequest = 50
        };

        _messageLabel = new Label
        {
            Text = message,
            TextColor = Application.Current?.Resources["PrimaryColor"] as Color ?? Colors.White,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.End,
            Margin = new Thickness(0, 0, 0, 20)
        };

      
        // Star rows split the height two to one; a 90-unit grid gives the spinner row 60 and the
        // label row 30.
        var mainLayout = new Grid()
        {
            RowDefinitions = {
                new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
            }
        };

        mainLayout.Add(activityIndicator, 0, 0);
        mainLayout.Add(_messageLabel, 0, 1);

  
        var border = new Border
        {
            Content = mainLayout,
            BackgroundColor = Colors.Transparent,
            StrokeThickness = 10,
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle
            {
                CornerRadius = new CornerRadius(10, 10, 10, 10)
            },
            Padding = new Thickness(20),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            MinimumWidthRequest = 150,
            MinimumHeightRequest = 150
        };


        Content = border;
    }

    public void UpdateMessage(string message)
    {
        // Queues the change on the UI thread and returns at once, so the new text may not be
        // showing yet when this method returns.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            _messageLabel.Text = message;
        });
    }
}
