/*
 * Runs a barcode scanner page whose BindingContext is a BaseScannerViewModel, and hosts a ZXing
 * camera view inside zXingContainer. On appearing it ties the view model's IsBusy to a loading
 * dialog, runs FetchCommand, then checks camera permission and builds the camera view only once
 * access is granted. Scan results go back to the view model through the bound NextCommand. On
 * disappearing it detaches the handlers, shuts the scanner down and removes the camera view, so
 * the next appearance builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using ZXing.Net.Mobile.Forms;
using Pelralix.Mobile.CALVIREL.Standard.Controls;

using ZXing.Mobile;
using Microsoft.AppCenter.Crashes;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;
using System.ComponentModel;
using Acr.UserDialogs;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Scanner
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BaseScannerPage : BaseContentPage
	{
		#region Properites		

		/// <summary>
		/// Null when the BindingContext is not a BaseScannerViewModel; the members below use it
		/// without a null check.
		/// </summary>
		private BaseScannerViewModel CurrentViewModel => this.BindingContext as BaseScannerViewModel;
		
		public string PromotionName
		{
			get
			{
				return CurrentViewModel.PromotionName;
			}
			set
			{
				// string.Equals also treats two nulls as equal, so setting null over null raises
				// no change notification.
				if (string.Equals(PromotionName, value))
					return;

				CurrentViewModel.PromotionName = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Stays null until permission is granted and InitCamera runs, which is why the focus
		/// handler uses ?.
		/// </summary>
		private ZXingScannerView _zXingScannerView = null;

		#endregion
				
		#region Constructors		
		
		public BaseScannerPage()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reacts only to IsBusy: true shows the shared loading dialog and false hides it.
		/// </summary>
		private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(BaseScannerViewModel.IsBusy))
			{
				if (CurrentViewModel.IsBusy)
				{
					UserDialogs.Instance.ShowLoading();
				}
				else
				{
					UserDialogs.Instance.HideLoading();
				}
			}
		}

		protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
		{
			base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);						

			var navBar = NavigationPage.GetTitleView(this)?.BindingContext as CustomNavViewModel;
			navBar.Title = AppResources.Scan_Product_Title;

			// The subscription is keyed to this page and removed in OnDisappearing; the handler is
			// posted to the main thread before it touches the camera view.
			MessagingCenter.Subscribe(this, "FocusCommand", (CustomNavViewModel obj) =>
				{					
					Device.BeginInvokeOnMainThread(async () => {
						try
						{
							var device = DeviceDisplay.MainDisplayInfo;
							var height = device.Height;
							var width = device.Width;

							// The cast applies before the division, so a 1081 x 2340 display
							// focuses at (540, 1170).
							_zXingScannerView?.AutoFocus((int)width / 2, (int)height / 2);
						}
						catch (Exception ex)
						{
							Crashes.TrackError(ex);
							await CurrentViewModel.ShowGenericErrorMessage();
						}
					});
				});
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();

			this.CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;

			// The command is started and not awaited, so the fetch can still be running while the
			// permission check proceeds.
			this.CurrentViewModel.FetchCommand.Execute(null);

			await CheckCameraPermissionAndInitCamera();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			this.CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;

			MessagingCenter.Unsubscribe<CustomNavViewModel>(this, "FocusCommand");
						
			// Scanning is stopped through the view model before the view is detached from the
			// container.
			this.CurrentViewModel.ShutDownScanner();

			// Xamarian.Forms don't recreate new camera view
			if (_zXingScannerView != null && zXingContainer.Children.Contains(_zXingScannerView))
				zXingContainer.Children.Remove(_zXingScannerView);
		}

		protected override void LogScreenEvent()
		{
			base.LogScreenEvent();			
		}
		
		private async Task CheckCameraPermissionAndInitCamera()
		{			
			bool isCameraAvailable = await CurrentViewModel.IsCameraAvailable();

			// A pending ShowCameraPermission flag forces the request path even if the camera is
			// reported unavailable; the flag is cleared so this forcing happens only once.
			if (Pelralix.Mobile.CALVIREL.Standard.Services.Settings.ShowCameraPermission || isCameraAvailable)
			{
				Pelralix.Mobile.CALVIREL.Standard.Services.Settings.ShowCameraPermission = false;

				// The continuation can run off the UI thread, so its dialogs and camera setup are
				// posted to the main thread.
				await CurrentViewModel.CheckAndRequestPermissionAsync()
				.ContinueWith(t =>
				{
					// IsCompleted is also true for a faulted task; in that case t.Result throws
					// inside the try, and the error is tracked and shown as the generic message.
					if (t.IsCompleted)
					{
						Device.BeginInvokeOnMainThread(async () =>
						{
							try
							{
								if (t.Result != PermissionStatus.Granted)
								{
									if (Permissions.ShouldShowRationale<Permissions.Camera>())
									{
										await Application.Current.MainPage.DisplayAlert(
																AppResources.Information_Dialog_Title,
																AppResources.CameraPermissionNeededMessage,
																AppResources.Popup_Button_Close);
									}
									else
									{
										// DisplayAlert returns true for the Settings button, which
										// opens the app's system settings.
										if (await Application.Current.MainPage.DisplayAlert(
																AppResources.Information_Dialog_Title,
																AppResources.CameraPermissionNeededMessage,
																AppResources.Settings,
																AppResources.Popup_Button_Close))
										{
											AppInfo.ShowSettingsUI();
										}
									}
								}
								else
								{								
									// The view must exist before PrimeScanner runs.
									InitCamera();
									CurrentViewModel.PrimeScanner();
								}
							}
							catch (Exception ex)
							{
								Crashes.TrackError(ex);								
								await CurrentViewModel.ShowGenericErrorMessage();

							}
						});
					}
				});

			} 
			else 
			{
				if (await Application.Current.MainPage.DisplayAlert(
									AppResources.Information_Dialog_Title,
									AppResources.CameraPermissionNeededMessage,
									AppResources.Settings,
									AppResources.Popup_Button_Close))
				{
					AppInfo.ShowSettingsUI();
				}
			}			
		}
		
		private void InitCamera()
		{
			// Removing the previous view keeps at most one camera view in the container.
			if (_zXingScannerView != null && zXingContainer.Children.Contains(_zXingScannerView))
				zXingContainer.Children.Remove(_zXingScannerView);

			_zXingScannerView = new ZXingScannerView() { 
				AutomationId = AppResources.Scan_Product_Title,
				ScanResultCommand = this.CurrentViewModel.NextCommand,
				IsAnalyzing = this.CurrentViewModel.IsAnalysing,
				BackgroundColor = Color.Transparent, 
				IsScanning = this.CurrentViewModel.IsScanning,
				BindingContext = this.CurrentViewModel,
				Options = new MobileBarcodeScanningOptions
				{
					TryUseUltraWideCamera = true,
					UseNativeScanning = false,
					DelayBetweenAnalyzingFrames = 500,
					DelayBetweenContinuousScans = 500,
					InitialDelayBeforeAnalyzingFrames = 1000,
					CameraResolutionPreset = CameraResolutionPreset.MaxAvailable,
					CameraResolutionSelector = SelectBestCameraResolutionSelectorDelegate,
					PossibleFormats = new List<ZXing.BarcodeFormat>
					{
						ZXing.BarcodeFormat.All_1D,
						ZXing.BarcodeFormat.CODE_128,
					}
				}
			};			

			// These bindings resolve against the view model, so later changes to NextCommand,
			// IsAnalysing and IsScanning reach the view; the initializer values only seed it.
			_zXingScannerView.SetBinding(ZXingScannerView.ScanResultCommandProperty, nameof(CurrentViewModel.NextCommand));
			_zXingScannerView.SetBinding(ZXingScannerView.IsAnalyzingProperty, nameof(CurrentViewModel.IsAnalysing));
			_zXingScannerView.SetBinding(ZXingScannerView.IsScanningProperty, nameof(CurrentViewModel.IsScanning));

			// Index 0 puts the camera view first among the container's children.
			zXingContainer.Children.Insert(0, _zXingScannerView);
		}

		private static CameraResolution SelectBestCameraResolutionSelectorDelegate(List<CameraResolution> cameraResolutions)
		{
			// Keeps the tallest resolution, and a tie keeps the later entry: for heights 720,
			// 1080, 1080 it returns the second 1080. Aggregate throws on an empty list.
			return cameraResolutions.Aggregate((i1, i2) => i1.Height > i2.Height ? i1 : i2);
		}

		#endregion	   
	}
}
