/*
 * Drives the change-password form: three inputs (current, new, confirmation), each with a
 * show/hide toggle, accessibility texts and an error flag, plus a submit command that posts the
 * change to the server. The constructor attaches the validation rules. FetchCommand and a
 * successful update both call InitializeValues to empty the fields and clear the errors.
 * UpdatePasswordCommand first runs HasValidationError, which validates and sets the three
 * Show...Error flags, and posts only when none is set. The reply then chooses a success or error
 * alert, and the outcome is logged with its validity.
 */
using CommunityToolkit.Mvvm.Input;
using System.Globalization;
using System.Windows.Input;
using AppResources = Pelralix.Mobile.CALVIREL.Standard.AppResources;
using AccessibilityResources = Pelralix.Mobile.CALVIREL.Standard.AccessibilityResources;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class UpdatePasswordViewModel : BaseViewModel<BaseModel>
{
    /// <summary>
    /// Rules are attached once here: one on the current password, one on the first new value, and
    /// one on the pair as a whole, which HasValidationError later checks through
    /// NewPassword.Validate.
    /// </summary>
    public UpdatePasswordViewModel()
    {
        Model = new BaseModel();

        CurrentPassword.Rules.Add(new NotNullOrWhiteSpaceRule<string>());

        NewPassword.FirstValue.Rules.Add(new PasswordValidRule<string>());

        NewPassword.Rules.Add(new MatchingValuesRule<string>());

        Title = AppResources.Password;
    }

    /// <summary>
    /// Each read builds a new Command. Executing it runs the base fetch first and then resets the
    /// form, so the page opens with empty fields, hidden flags and no errors.
    /// </summary>
    public override ICommand FetchCommand => new Command(() =>
    {
        base.FetchCommand.Execute(null);
        InitializeValues();
    });

    /// <summary>
    /// Empties all three values, sets every Hide flag, clears the error flags and points each
    /// toggle icon back at the Visibility constant. Going through the Hide setters also raises
    /// their dependent accessibility texts, but only when a flag actually changes.
    /// </summary>
    internal void InitializeValues()
    {
        HideCurrentPassword = true;
        HideNewPassword = true;
        HideConfirmPassword = true;

        CurrentPassword.Value = string.Empty;
        ShowCurrentPasswordError = false;
        CurrentPasswordImageSource = Visibility;

        NewPassword.FirstValue.Value = string.Empty;
        ShowNewPasswordError = false;
        NewPasswordImageSource = Visibility;

        NewPassword.SecondValue.Value = string.Empty;
        ShowConfirmPasswordError = false;
        ConfirmPasswordImageSource = Visibility;
    }

    /// <summary>
    /// Error flags are set only by HasValidationError and cleared by InitializeValues. Like the
    /// other setters here, this one skips notification when the value is unchanged.
    /// </summary>
    private bool showCurrentPasswordError;
    public bool ShowCurrentPasswordError
    {
        get => showCurrentPasswordError;
        set
        {
            if (showCurrentPasswordError == value) return;

            showCurrentPasswordError = value;
            OnPropertyChanged();
        }
    }

    private bool showNewPasswordError;
    public bool ShowNewPasswordError
    {
        get => showNewPasswordError;
        set
        {
            if (showNewPasswordError == value) return;

            showNewPasswordError = value;
            OnPropertyChanged();
        }
    }

    private bool showConfirmPasswordError;
    public bool ShowConfirmPasswordError
    {
        get => showConfirmPasswordError;
        set
        {
            if (showConfirmPasswordError == value) return;

            showConfirmPasswordError = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The accessibility and help texts have no backing field and are recomputed on every read.
    /// Bound labels refresh only because the matching Hide setter raises their names.
    /// </summary>
    public string CurrentPasswordVisibilityAccessibilityText
    {
        get
        {
            return HideCurrentPassword ? AccessibilityResources.Password_Visibility_Off : AccessibilityResources.Password_Visibility_On;
        }
    }

    public string CurrentPasswordVisibilityHelpText
    {
        get
        {
            return AccessibilityResources.Password_Help_Text_Preamble + " " + (HideCurrentPassword ? AccessibilityResources.Password_Visible : AccessibilityResources.Password_Invisible);
        }
    }

    public string NewPasswordVisibilityAccessibilityText
    {
        get
        {
            return HideConfirmPassword ? AccessibilityResources.Password_Visibility_Off : AccessibilityResources.Password_Visibility_On;
        }
    }

    public string NewPasswordVisibilityHelpText
    {
        get
        {
            return AccessibilityResources.Password_Help_Text_Preamble + " " + (HideNewPassword ? AccessibilityResources.Password_Visible : AccessibilityResources.Password_Invisible);
        }
    }

    public string ConfirmPasswordVisibilityAccessibilityText
    {
        get
        {
            return HideConfirmPassword ? AccessibilityResources.Password_Visibility_Off : AccessibilityResources.Password_Visibility_On;
        }
    }

    public string ConfirmPasswordVisibilityHelpText
    {
        get
        {
            return AccessibilityResources.Password_Help_Text_Preamble + " " + (HideConfirmPassword ? AccessibilityResources.Password_Visible : AccessibilityResources.Password_Invisible);
        }
    }

    /// <summary>
    /// Replacing the whole ValidatedProperty also re-announces FetchCommand, so bindings pick up a
    /// new command instance. Setting CurrentPassword.Value alone does not reach this setter.
    /// </summary>
    private ValidatedProperty<string> _currentPassword = new ValidatedProperty<string>();
    public ValidatedProperty<string> CurrentPassword
    {
        get { return _currentPassword; }
        set
        {
            if (Equals(_currentPassword, value)) return;
            _currentPassword = value;
            OnPropertyChanged(nameof(FetchCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// NewPassword keeps the new password as FirstValue and its confirmation as SecondValue, and
    /// its own rule list holds the pair rule added in the constructor.
    /// </summary>
    private MatchingValues<string> _newPassword = new MatchingValues<string>();
    public MatchingValues<string> NewPassword
    {
        get { return _newPassword; }
        set
        {
            if (Equals(_newPassword, value)) return;
            _newPassword = value;
            OnPropertyChanged(nameof(FetchCommand));
            OnPropertyChanged();
        }
    }

    private bool hideCurrentPassword;
    public bool HideCurrentPassword
    {
        get
        {
            return hideCurrentPassword;
        }
        set
        {
            if (hideCurrentPassword == value)
                return;

            hideCurrentPassword = value;

            // Both computed texts for the current-password field read this flag, so they are
            // raised together with it.
            OnPropertyChanged(nameof(CurrentPasswordVisibilityAccessibilityText));
            OnPropertyChanged(nameof(CurrentPasswordVisibilityHelpText));
            OnPropertyChanged();
        }
    }

    private bool hideNewPassword;
    public bool HideNewPassword
    {
        get
        {
            return hideNewPassword;
        }
        set
        {
            if (hideNewPassword == value)
                return;

            hideNewPassword = value;

            OnPropertyChanged(nameof(NewPasswordVisibilityHelpText));
            OnPropertyChanged();
        }
    }

    private bool hideConfirmPassword;
    public bool HideConfirmPassword
    {
        get
        {
            return hideConfirmPassword;
        }
        set
        {
            if (hideConfirmPassword == value)
                return;

            hideConfirmPassword = value;

            // This flag feeds three computed texts, including
            // NewPasswordVisibilityAccessibilityText, so all three are raised here.
            OnPropertyChanged(nameof(NewPasswordVisibilityAccessibilityText));
            OnPropertyChanged(nameof(ConfirmPasswordVisibilityAccessibilityText));
            OnPropertyChanged(nameof(ConfirmPasswordVisibilityHelpText));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// These strings become the toggle icons through ImageSource's implicit conversion from string,
    /// which is why they can initialise the ImageSource fields directly.
    /// </summary>
    private const string Visibility = "visibility_off";
    private const string VisibilityOff = "visibility";
    private ImageSource currentPasswordImageSource = Visibility;
    public ImageSource CurrentPasswordImageSource
    {
        get
        {
            return currentPasswordImageSource;
        }
        set
        {
            if (Equals(currentPasswordImageSource, value)) return;

            currentPasswordImageSource = value;

            OnPropertyChanged();
        }
    }

    public ICommand ShowHideCurrentPasswordCommand => new Command<Entry>(x =>
    {
        ShowHideCurrentPasswordInternal(x);
    });

    /// <summary>
    /// The command parameter must be the Entry itself, and a null parameter fails on the first
    /// line. The masking state is flipped first, so the icon is chosen from the new state (masked
    /// gives Visibility, unmasked gives VisibilityOff). The Entry is then refocused so typing can
    /// continue.
    /// </summary>
    private void ShowHideCurrentPasswordInternal(Entry entry)
    {
        entry.IsPassword = !entry.IsPassword;
        CurrentPasswordImageSource = entry.IsPassword ? Visibility : VisibilityOff;
        entry.Focus();
    }

    private ImageSource newPasswordImageSource = Visibility;
    public ImageSource NewPasswordImageSource
    {
        get
        {
            return newPasswordImageSource;
        }
        set
        {
            if (Equals(newPasswordImageSource, value)) return;

            newPasswordImageSource = value;

            OnPropertyChanged();
        }
    }

    public ICommand ShowHideNewPasswordCommand => new Command<Entry>(x =>
    {
        ShowHideNewPasswordInternal(x);
    });

    private void ShowHideNewPasswordInternal(Entry entry)
    {
        entry.IsPassword = !entry.IsPassword;
        NewPasswordImageSource = entry.IsPassword ? Visibility : VisibilityOff;
        entry.Focus();
    }

    private ImageSource confirmPasswordImageSource = Visibility;
    public ImageSource ConfirmPasswordImageSource
    {
        get
        {
            return confirmPasswordImageSource;
        }
        set
        {
            if (Equals(confirmPasswordImageSource, value)) return;

            confirmPasswordImageSource = value;

            OnPropertyChanged();
        }
    }

    public ICommand ShowHideConfirmPasswordCommand => new Command<Entry>(x =>
    {
        ShowHideConfirmPasswordInternal(x);
    });

    private void ShowHideConfirmPasswordInternal(Entry entry)
    {
        entry.IsPassword = !entry.IsPassword;
        ConfirmPasswordImageSource = entry.IsPassword ? Visibility : VisibilityOff;
        entry.Focus();
    }

    public ICommand UpdatePasswordCommand => new AsyncRelayCommand(async () =>
    {
        // Calling UpdatePasswordCommandInternalAsync starts the work, and the resulting task is
        // handed to ExecuteTaskWithBusyAsync along with an empty callback.
        await ExecuteTaskWithBusyAsync(UpdatePasswordCommandInternalAsync(), () => { });
    });

    private async Task UpdatePasswordCommandInternalAsync()
    {

        // A validation failure stops here with no request sent. The flags set inside
        // HasValidationError are what the user sees.
        if (HasValidationError()) { return; }

        // If Settings is null, the interpolation inserts an empty string and leaves only the
        // relative path.
        var url = $"{AppSettingsManager.Settings?.BaseUrl}users/changepassword";

        // The username is read from secure settings, the two passwords come from the form, and the
        // UI language is sent as a two-letter ISO code such as "en".
        var data = new
        {
            username = await SecureSettings.GetUserNameAsync(),
            currentPassword = CurrentPassword.Value,
            newPassword = NewPassword.FirstValue.Value,
            browserLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName
        };

        var result = await Api.PostAsync<BaseModel>(data, url);

        // Error message in the message box if something broke
        if (result == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Either show the error message from returned result
        // or show success message and reset the fields
        if (result.IsValid)
        {
            await ShowAlertAsync(AppResources.UpdatePassword_Success_Message, AppResources.Information_Dialog_Title);
            // Only success clears the form. On a rejection the typed values stay in place for
            // correction.
            InitializeValues();
        }
        else
        {
            await ShowAlertAsync(result.Message, AppResources.Error);
        }
        // Logging runs after the alert for both accepted and rejected replies, with result.IsValid
        // as the status. The null-result path has already returned and logs nothing.
        LogEventWithStatus(new AppTrackingEvent
        {
            Category = AppResources.Password,
            Action = nameof(UpdatePasswordCommand),
            Event = AppResources.UpdatePassword_SubmitButton,
            EventLabel = AppResources.UpdatePassword_SubmitButton
        }, result.IsValid);
    }

    private bool HasValidationError()
    {
        // Both Validate calls run before any flag is read, so all three errors can appear at once
        // instead of stopping at the first.
        CurrentPassword.Validate();
        NewPassword.Validate();

        ShowCurrentPasswordError = !CurrentPassword.IsValid;
        ShowNewPasswordError = !NewPassword.FirstValue.IsValid;
        ShowConfirmPasswordError = !NewPassword.SecondValue.IsValid;

        // Any single failing flag makes the method return true. For example, if only
        // CurrentPassword is invalid, the flags read true, false, false and the update is blocked.
        var isInvalid = ShowCurrentPasswordError ||
                        ShowNewPasswordError ||
                        ShowConfirmPasswordError;

        return isInvalid;
    }

    public override ICommand CanContinueCommand => new Command(async () =>
    {
        // Checks only that all three values are non-empty, without running any rule. For example,
        // current "a", new "b" and confirmation "" give CanContinue false. The completed-task
        // await only gives the async lambda something to await.
        CanContinue = !string.IsNullOrEmpty(CurrentPassword.Value) &&
                      !string.IsNullOrEmpty(NewPassword.FirstValue.Value) &&
                      !string.IsNullOrEmpty(NewPassword.SecondValue.Value);

        await Task.CompletedTask;
    });

}
