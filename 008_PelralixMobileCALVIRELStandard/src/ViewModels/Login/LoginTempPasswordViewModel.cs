/*
 * Backs a screen where a user replaces a temporary password. It holds the current, new and
 * confirmation entries, lets each one be shown or masked, and posts the change to the server. Each
 * password setter re-evaluates CanContinue, so the continue state follows typing. SubmitCommand
 * runs its local checks in a fixed order (match, format, connectivity) before any network call. On
 * a valid reply it marks the app authenticated and navigates to the landing page, while each
 * show/hide command flips one Hide flag and then rewrites that field's icon, accessibility label
 * and help text together.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login
{
	public class LoginTempPasswordViewModel : BaseViewModel<LoginTempPasswordModel>
	{
		string oldPassword, currentPassword;
		ImageSource currentPasswordImageSource;
		bool hideCurrentPassword;
		string currentPasswordHelpText;
		string currentPasswordVisibilityAccessibilityText;
		string newPassword;
		ImageSource newPasswordImageSource;
		bool hideNewPassword;
		string newPasswordHelpText;
		string newPasswordVisibilityAccessibilityText;
		string confirmPassword;
		ImageSource confirmPasswordImageSource;
		bool hideConfirmPassword;
		string confirmPasswordHelpText;
		string confirmPasswordVisibilityAccessibilityText;

		/// <summary>
		/// Starts with all three fields masked and the continue state off; the help and
		/// accessibility texts stay unset until a toggle runs.
		/// </summary>
		public LoginTempPasswordViewModel()
		{
			CanContinue = false;

			HideCurrentPassword = true;
			CurrentPasswordImageSource = "visibility";

			HideNewPassword = true;
			NewPasswordImageSource = "visibility";

			HideConfirmPassword = true;
			ConfirmPasswordImageSource = "visibility";

			// Registers this instance with DependencyService, so code resolving this type through
			// it receives this same object.
			Microsoft.Maui.Controls.DependencyService.RegisterSingleton(this);
		}

		/// <summary>
		/// Each read of this property builds a new AsyncRelayCommand wrapping the same check.
		/// </summary>
		public override ICommand CanContinueCommand => new AsyncRelayCommand(async () =>
		{
			await CanContinueInternalAsync();
		});

		/// <summary>
		/// Sets CanContinue to true once all three entries hold text. When any entry is null or
		/// empty it returns at once and leaves CanContinue as it was, so the constructor's false
		/// holds until all three are first filled.
		/// </summary>
		async Task CanContinueInternalAsync()
		{
			if (string.IsNullOrEmpty(CurrentPassword) || string.IsNullOrEmpty(NewPassword) || string.IsNullOrEmpty(ConfirmPassword))
				return;

			CanContinue = !string.IsNullOrEmpty(CurrentPassword) && !string.IsNullOrEmpty(NewPassword) && !string.IsNullOrEmpty(ConfirmPassword);

			// The only await is on an already completed task, so the method runs to the end
			// synchronously; the setters can call it without awaiting and still see CanContinue
			// updated before they raise PropertyChanged.
			await Task.CompletedTask;
		}

		public ICommand SubmitCommand => new AsyncRelayCommand(async () =>
		{
			// SubmitCommandInternalAsync() is called here to produce the argument, so the
			// submission starts before ExecuteTaskWithBusyAsync itself runs; the empty lambda is
			// passed as its second argument.
			await ExecuteTaskWithBusyAsync(SubmitCommandInternalAsync(), () => { });
		});

		/// <summary>
		/// Checks stop at the first failure: mismatch, then password rules, then connectivity, and
		/// only then the request. Each of these early exits shows an alert and clears IsBusy
		/// itself.
		/// </summary>
		async Task SubmitCommandInternalAsync()
		{
			// Ordinal comparison, so for example "Abc1" and "abc1" count as a mismatch.
			if (NewPassword != ConfirmPassword)
			{
				await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(AppResources.Login_Temp_Password_Mismatch, AppResources.Error);
				IsBusy = false;
				return;
			}

			if (!Helpers.Helpers.IsValidPassword(NewPassword) || !Helpers.Helpers.IsValidPassword(ConfirmPassword))
			{
				await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(AppResources.Validation_Password_Invalid, AppResources.Error);
				IsBusy = false;
				return;
			}

			// Any state other than NetworkAccess.Internet, such as ConstrainedInternet or Local,
			// is treated as offline.
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(AppResources.Error_Connection, AppResources.Alert);
				IsBusy = false;
				return;
			}

			// Sends the user name with the current and new passwords as an anonymous object. If
			// Settings is null the URL becomes just "users/changepassword", because concatenating
			// null with a string yields the string.
			var result = await BaseViewModel<LoginTempPasswordModel>.Api.PostAsync<BaseModel>(new { username = UserName, password = CurrentPassword, newPassword = NewPassword }, AppSettingsManager.Settings?.BaseUrl + "users/changepassword");

			// A null result is handed to ShowApiErrorAsync and the method ends.
			if (result is null)
			{
				await ShowApiErrorAsync();
				return;
			}

			// The success alert is awaited first, so navigation waits for that task;
			// IsAuthenticated is set before the change to the absolute "//LandingPage" route.
			if (result.IsValid)
			{
				await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(AppResources.Password_change_success_full, AppResources.Success);
				AppData.IsAuthenticated = true;
				await SafeGoToAsync("//LandingPage");
				return;
			}

			// Any reply that is not valid shows the server's Message as the error text.
			await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(result.Message, AppResources.Error);
		}

		public string OldPassword
		{
			get => oldPassword;
			set
			{
				if (string.Equals(oldPassword, value))
					return;

				oldPassword = value;

				OnPropertyChanged(nameof(OldPassword));
			}
		}

		/// <summary>
		/// The guard skips both the CanContinue check and the notification when the value is
		/// unchanged; the check runs before PropertyChanged, so listeners of CurrentPassword
		/// already see the updated CanContinue.
		/// </summary>
		public string CurrentPassword
		{
			get => currentPassword;
			set
			{
				if (string.Equals(currentPassword, value))
					return;

				currentPassword = value;

				OnCurrentPasswordChanged();

				OnPropertyChanged(nameof(CurrentPassword));
			}
		}

		/// <summary>
		/// The returned task is discarded; it has already completed by the time the call returns.
		/// </summary>
		void OnCurrentPasswordChanged()
		{
			CanContinueInternalAsync();
		}

		void OnNewPasswordChanged()
		{
			CanContinueInternalAsync();
		}

		void OnConfirmPasswordChanged()
		{
			CanContinueInternalAsync();
		}

		/// <summary>
		/// Assigned from strings such as "visibility", which MAUI converts implicitly to a file
		/// image source.
		/// </summary>
		public ImageSource CurrentPasswordImageSource
		{
			get => currentPasswordImageSource;
			set
			{
				if (Equals(currentPasswordImageSource, value))
					return;

				currentPasswordImageSource = value;

				OnPropertyChanged(nameof(CurrentPasswordImageSource));
			}
		}

		/// <summary>
		/// Also raises a change for ShowHideCurrentPasswordCommand; because that getter builds a
		/// new Command on each read, a rebinding picks up a fresh instance.
		/// </summary>
		public bool HideCurrentPassword
		{
			get => hideCurrentPassword;
			set
			{
				if (hideCurrentPassword == value)
					return;

				hideCurrentPassword = value;

				OnPropertyChanged(nameof(ShowHideCurrentPasswordCommand));
				OnPropertyChanged(nameof(HideCurrentPassword));
			}
		}

		public ICommand ShowHideCurrentPasswordCommand => new Command(ShowHideCurrentPasswordInternal);
		/// <summary>
		/// Flips the flag first and then derives the icon, accessibility label and help text from
		/// the new state. Masked shows the "visibility" icon with Password_Visibility_Off; unmasked
		/// shows "visibility_off" with Password_Visibility_On.
		/// </summary>
		void ShowHideCurrentPasswordInternal()
		{
			HideCurrentPassword = !HideCurrentPassword;

			if (HideCurrentPassword)
			{
				CurrentPasswordImageSource = "visibility";
				CurrentPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_Off;
				// Help text joins three resources with single spaces: preamble, field name, then
				// the state word.
				CurrentPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.Current_Password} {AccessibilityResources.Password_Visible}";
			}
			else
			{
				CurrentPasswordImageSource = "visibility_off";
				CurrentPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_On;
				CurrentPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.Current_Password} {AccessibilityResources.Password_Invisible}";
			}

		}

		public string CurrentPasswordHelpText
		{
			get => currentPasswordHelpText;
			set
			{
				if (string.Equals(currentPasswordHelpText, value))
					return;

				currentPasswordHelpText = value;

				OnPropertyChanged(nameof(CurrentPasswordHelpText));
			}
		}

		public string CurrentPasswordVisibilityAccessibilityText
		{
			get => currentPasswordVisibilityAccessibilityText;
			set
			{
				if (string.Equals(currentPasswordVisibilityAccessibilityText, value))
					return;

				currentPasswordVisibilityAccessibilityText = value;

				OnPropertyChanged(nameof(CurrentPasswordVisibilityAccessibilityText));
			}
		}

		/// <summary>
		/// Same flow as CurrentPassword: the CanContinue check runs before the change notification.
		/// </summary>
		public string NewPassword
		{
			get => newPassword;
			set
			{
				if (string.Equals(newPassword, value))
					return;

				newPassword = value;

				OnNewPasswordChanged();

				OnPropertyChanged(nameof(NewPassword));
			}
		}

		public ImageSource NewPasswordImageSource
		{
			get => newPasswordImageSource;
			set
			{
				if (Equals(newPasswordImageSource, value))
					return;

				newPasswordImageSource = value;

				OnPropertyChanged(nameof(NewPasswordImageSource));
			}
		}

		public bool HideNewPassword
		{
			get => hideNewPassword;
			set
			{
				if (hideNewPassword == value)
					return;

				hideNewPassword = value;

				OnPropertyChanged(nameof(ShowHideNewPasswordCommand));
				OnPropertyChanged(nameof(HideNewPassword));
			}
		}

		public ICommand ShowHideNewPasswordCommand => new Command(ShowHideNewPasswordInternal);
		/// <summary>
		/// Same pattern as the current-password toggle, using New_Password as the field name in the
		/// help text.
		/// </summary>
		void ShowHideNewPasswordInternal()
		{
			HideNewPassword = !HideNewPassword;

			if (HideNewPassword)
			{
				NewPasswordImageSource = "visibility";
				NewPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_Off;
				NewPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.New_Password} {AccessibilityResources.Password_Visible}";
			}
			else
			{
				NewPasswordImageSource = "visibility_off";
				NewPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_On;
				NewPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.New_Password} {AccessibilityResources.Password_Invisible}";
			}
		}
		public string NewPasswordHelpText
		{
			get => newPasswordHelpText;
			set
			{
				if (string.Equals(newPasswordHelpText, value))
					return;

				newPasswordHelpText = value;

				OnPropertyChanged(nameof(NewPasswordHelpText));
			}
		}

		public string NewPasswordVisibilityAccessibilityText
		{
			get => newPasswordVisibilityAccessibilityText;
			set
			{
				if (string.Equals(newPasswordVisibilityAccessibilityText, value))
					return;

				newPasswordVisibilityAccessibilityText = value;

				OnPropertyChanged(nameof(NewPasswordVisibilityAccessibilityText));
			}
		}

		/// <summary>
		/// Compared with NewPassword only at submit time; typing here just re-runs the CanContinue
		/// check.
		/// </summary>
		public string ConfirmPassword
		{
			get => confirmPassword;
			set
			{
				if (string.Equals(confirmPassword, value))
					return;

				confirmPassword = value;

				OnConfirmPasswordChanged();

				OnPropertyChanged(nameof(ConfirmPassword));
			}
		}

		public ImageSource ConfirmPasswordImageSource
		{
			get => confirmPasswordImageSource;
			set
			{
				if (Equals(confirmPasswordImageSource, value))
					return;

				confirmPasswordImageSource = value;

				OnPropertyChanged(nameof(ConfirmPasswordImageSource));
			}
		}

		public bool HideConfirmPassword
		{
			get => hideConfirmPassword;
			set
			{
				if (hideConfirmPassword == value)
					return;

				hideConfirmPassword = value;

				OnPropertyChanged(nameof(ShowHideConfirmPasswordCommand));
				OnPropertyChanged(nameof(HideConfirmPassword));
			}
		}

		public ICommand ShowHideConfirmPasswordCommand => new Command(ShowHideConfirmPasswordInternal);
		/// <summary>
		/// Mirrors the other two toggles; the help text names the field with Verify_Password.
		/// </summary>
		void ShowHideConfirmPasswordInternal()
		{
			HideConfirmPassword = !HideConfirmPassword;

			if (HideConfirmPassword)
			{
				ConfirmPasswordImageSource = "visibility";
				ConfirmPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_Off;
				ConfirmPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.Verify_Password} {AccessibilityResources.Password_Visible}";
			}
			else
			{
				ConfirmPasswordImageSource = "visibility_off";
				ConfirmPasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_On;
				ConfirmPasswordHelpText = $"{AccessibilityResources.Temp_Password_Help_Text_Preamble} {AppResources.Verify_Password} {AccessibilityResources.Password_Invisible}";
			}
		}

		public string ConfirmPasswordHelpText
		{
			get => confirmPasswordHelpText;
			set
			{
				if (string.Equals(confirmPasswordHelpText, value))
					return;

				confirmPasswordHelpText = value;

				OnPropertyChanged(nameof(ConfirmPasswordHelpText));
			}
		}

		public string ConfirmPasswordVisibilityAccessibilityText
		{
			get => confirmPasswordVisibilityAccessibilityText;
			set
			{
				if (string.Equals(confirmPasswordVisibilityAccessibilityText, value))
					return;

				confirmPasswordVisibilityAccessibilityText = value;

				OnPropertyChanged(nameof(ConfirmPasswordVisibilityAccessibilityText));
			}
		}
	}
}
