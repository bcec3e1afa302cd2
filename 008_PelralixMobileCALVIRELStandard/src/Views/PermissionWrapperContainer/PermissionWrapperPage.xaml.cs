/*
 * Shows permission steps in a carousel and loads them through the view model's FetchCommand
 * whenever the page appears. An "AdvancePermissionCarousel" message moves to the next step on the
 * UI thread, or after the last step closes the page.
 */
using System;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Messaging;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PermissionWrapperContainer;

public partial class PermissionWrapperPage : BaseContentPageNoScrollView
{
	public double DeviceWidth => DeviceDisplay.MainDisplayInfo.Width;
	public CarouselView CarouselView => CarouselViewControl;
	private PermissionWrapperViewModel? CurrentViewModel =>
		   BindingContext as PermissionWrapperViewModel;
	public PermissionWrapperPage()
	{
		InitializeComponent();
		// Removing any earlier registration first keeps Register from throwing if this instance is
		// already registered for the token.
		WeakReferenceMessenger.Default.Unregister<string, string>(this, "AdvancePermissionCarousel");
		WeakReferenceMessenger.Default.Register<string, string>(this, "AdvancePermissionCarousel", async (_, _) =>
		{
			await Dispatcher.DispatchAsync(async () =>
			{
				await Task.Delay(100);
				// With three items, position 1 advances to 2, while position 2 or a null Items
				// list leads to closing the page.
				if (CurrentViewModel.CurrentPosition < CurrentViewModel.Items?.Count - 1)
				{
					CurrentViewModel.CurrentPosition++;
					CarouselView.ScrollTo(CurrentViewModel.CurrentPosition, -1, ScrollToPosition.Center, true);
				}
				else
				{
					try
					{
						await Shell.Current.Navigation.PopModalAsync();
					}
					catch (InvalidOperationException ex)
					{
						Console.WriteLine(ex);
						// If the modal pop fails, the page is popped from the regular navigation
						// stack instead.
						await Shell.Current.Navigation.PopAsync();
					}
				}
			});
		});
	}
	protected override void OnAppearing()
	{
		base.OnAppearing();
		CurrentViewModel
			?.FetchCommand
			?.Execute(null);
	}
	protected override void OnDisappearing()
	{
		base.OnDisappearing();
	}
}
