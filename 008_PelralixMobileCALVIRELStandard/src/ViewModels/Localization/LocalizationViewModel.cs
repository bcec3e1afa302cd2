/*
 * Lets the user pick one of two languages and saves the chosen code under the
 * "LanguageCodePreference" key. The constructor and each selection change call InitFieldsWith,
 * which leaves at most one item marked IsSelected and copies that item into Model.
 * ChangeLanguageCommand then saves the marked item's code and asks whether to restart now; if the
 * user declines, it navigates to the landing page. Each SupportedLanguages item raises change
 * notifications so the list shows the current mark.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Localization;
using Pages = Pelralix.Mobile.CALVIREL.Standard.Views;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Localization;

public class LocalizationViewModel : BaseViewModel<Models.BaseModel>
{
    ObservableCollection<SupportedLanguages> supportedLanguages = new()
    {
        new SupportedLanguages(AppResources.English, "en-us"),
        new SupportedLanguages(AppResources.Spanish, "es-us")
    };

    public LocalizationViewModel()
    {
        // The "en-us" default means that on first launch, with nothing stored, English is shown as
        // marked.
        var selectedLanguage = Microsoft.Maui.Storage.Preferences.Get("LanguageCodePreference", "en-us");
        InitFieldsWith(selectedLanguage);
    }

    public ObservableCollection<SupportedLanguages> SupportedLanguages
    {
        get => supportedLanguages;
        set
        {
            if (Equals(supportedLanguages, value))
                return;

            supportedLanguages = value;
            // SelectionChangedCommand is notified as well, so bindings read it again and get a
            // fresh command instance.
            OnPropertyChanged(nameof(SelectionChangedCommand));
            OnPropertyChanged(nameof(SupportedLanguages));
        }
    }

    public ICommand SelectionChangedCommand => new Command<SupportedLanguages>(OnSelectionChanged);
    public ICommand ChangeLanguageCommand => new AsyncRelayCommand(OnChangeLanguage);

    async Task OnChangeLanguage()
    {
        var selectedLanguage = SupportedLanguages?.FirstOrDefault(t => t.IsSelected);
        // The code is saved before the dialog, so the new language persists whether the user
        // restarts now or later. If nothing is marked, the saved value falls back to "en-us".
        Microsoft.Maui.Storage.Preferences.Set("LanguageCodePreference", selectedLanguage?.Code ?? "en-us");

        if (selectedLanguage != null)
        {
            var restart = await global::Controls.UserDialogs.Maui.UserDialogs.Instance.ConfirmAsync(
            string.Format(AppResources.ChangeLanguageDialogMessage, selectedLanguage.Language),
            AppResources.ChangeLanguageDialogTitle,
            okText: AppResources.ChangeLanguageDialogConfirm,
            cancelText: AppResources.ChangeLanguageDialogNotNow);

            // Only restart the app if the user choosed "change language"
            if (restart)
                throw new Exception("Language changed - ForcingRestart");
            else
                await GoToHome();
        }
    }

    void OnSelectionChanged(SupportedLanguages selectedLanguage)
    {
        InitFieldsWith(selectedLanguage.Code);
    }

    // Reset all values to false and then set the IsSelected to true only for OUR language
    void InitFieldsWith(string languageCode)
    {
        // ToList takes a snapshot, and every item is cleared first. Example: if Spanish is marked
        // and "en-us" is passed, Spanish is cleared, English is marked and Model becomes English.
        // If no item matches the code, every item stays cleared and Model keeps its previous
        // value.
        SupportedLanguages?.ToList().ForEach(t => t.IsSelected = false);
        var selectedLanguage = SupportedLanguages?.FirstOrDefault(t => t.Code == languageCode);
        if (selectedLanguage != null)
        {
            selectedLanguage.IsSelected = true;
            Model = selectedLanguage;
        }
    }

    async Task GoToHome()
    {
        // A null stack makes the comparison false, so the pop is skipped. With three pages on the
        // stack, it pops to the root before taking the absolute route.
        if (Shell.Current.Navigation.NavigationStack?.Count() > 1)
        {
            await Shell.Current.Navigation.PopToRootAsync();
        }

        // The "//" prefix makes the route absolute, which resets navigation to the landing page.
        await Shell.Current.GoToAsync($"//{nameof(Pages.LandingPage)}");
    }
}

public class SupportedLanguages : Models.BaseModel
{
    string language;
    string code;
    bool isSelected;

    /// <summary>
    /// Setting IsSelected to false matches the field default, so construction raises no IsSelected
    /// notification.
    /// </summary>
    public SupportedLanguages(string language, string code)
    {
        Language = language;
        Code = code;
        IsSelected = false;
    }

    public string Language
    {
        get => language;
        set
        {
            if (string.Equals(language, value, StringComparison.Ordinal))
                return;
            language = value;
            OnPropertyChanged(nameof(Language));
        }
    }

    public string Code
    {
        get => code;
        set
        {
            if (string.Equals(code, value, StringComparison.Ordinal))
                return;
            code = value;
            OnPropertyChanged(nameof(Code));
        }
    }

    public bool IsSelected
    {
        get => isSelected;
        set
        {
            if (isSelected == value)
                return;
            isSelected = value;
            // CheckIcon is computed from IsSelected, so it is notified here too; otherwise the
            // bound icon would not change.
            OnPropertyChanged(nameof(CheckIcon));
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    public string CheckIcon => IsSelected ? "\uF192" : "\uF111";
}
