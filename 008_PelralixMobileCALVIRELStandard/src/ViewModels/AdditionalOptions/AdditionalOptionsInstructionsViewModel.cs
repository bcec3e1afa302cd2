/*
 * Drives a five-step instructions screen for one additional option, which is chosen once through
 * the constructor and never changed. Executing FetchCommand fills the subtitle and title from
 * resources for that option, builds the primary and secondary actions that open the option's
 * launcher link, and replaces Items with five step items. Steps 0 and 1 carry a Url and bind their
 * actions to ItemDetailsCommand, which opens that Url; steps 2 to 4 only show body text.
 * GetLauncherUrl is the only place that maps the option to a link, and the actions and the first
 * two steps all read it.
 */
using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions
{
    public class AdditionalOptionsInstructionsViewModel : BaseViewModel<AdditionalOptionInstructionItemViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Link returned by GetLauncherUrl when the option is UberEats; every other option value
        /// gets the second constant.
        /// </summary>
        private const string UberEatsAppUrl = "https://ubereats.com/benefits-card?type=s3";
        private const string UberRides = "https://m.uber.com/looking";

        /// <summary>
        /// Selected option; every resource, image name and link chosen in this view model depends
        /// on it.
        /// </summary>
        private AdditionalOptionsEnum _unowAdditionalOption;
        private string _actionTitle;
        private string _subtitle;
        private ICommand _actionCommand;
        private ICommand _secondaryActionCommand;
        private string _secondaryActionTitle;

        #endregion

        public AdditionalOptionsInstructionsViewModel(AdditionalOptionsEnum additionalOptionsEnum)
        {
            _unowAdditionalOption = additionalOptionsEnum;
        }

        #region Public Properties

        public string Subtitle
        {
            get => _subtitle;
            set
            {
                if (string.Equals(_subtitle, value, StringComparison.Ordinal))
                    return;

                _subtitle = value;
                OnPropertyChanged(nameof(Subtitle));
            }
        }

        public string ActionTitle
        {
            get => _actionTitle;
            set
            {
                if (string.Equals(_actionTitle, value, StringComparison.Ordinal))
                    return;

                _actionTitle = value;
                OnPropertyChanged(nameof(ActionTitle));
            }
        }

        public string SecondaryActionTitle
        {
            get => _secondaryActionTitle;
            set
            {
                if (string.Equals(_secondaryActionTitle, value, StringComparison.Ordinal))
                    return;

                _secondaryActionTitle = value;
                OnPropertyChanged(nameof(SecondaryActionTitle));
            }
        }

        /// <summary>
        /// Each read of this property builds a new AsyncRelayCommand, so bindings and GetItems get
        /// separate command instances that all run the same handler.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(
            async () =>
            {
                await FetchInternalAsync();
            });

        public override ICommand ItemDetailsCommand => new AsyncRelayCommand<AdditionalOptionInstructionItemViewModel>(
            async x =>
            {
                await ItemDetailsInternalAsyncTask(x);
            });

        public ICommand ActionCommand
        {
            get => _actionCommand;
            set
            {
                if (Equals(_actionCommand, value))
                    return;

                _actionCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand SecondaryActionCommand
        {
            get => _secondaryActionCommand;
            set
            {
                if (Equals(_secondaryActionCommand, value))
                    return;

                _secondaryActionCommand = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs synchronously and returns a completed task. Any exception is written to the console
        /// and rethrown before a task is returned, so it faults the calling FetchCommand lambda.
        /// </summary>
        private Task FetchInternalAsync()
        {
            string uberUrl;

            try
            {
                // Only the two listed options set Subtitle and Title; any other value leaves them
                // as they were but still builds the actions and items, using the non-UberEats
                // link.
                switch (_unowAdditionalOption)
                {
                    case AdditionalOptionsEnum.UberRides:
                        Subtitle = AppResources.Additional_options_Detail_UberRides_Subtitle;
                        Title = AppResources.Additional_options_Detail_UberRides_Title;
                        break;

                    case AdditionalOptionsEnum.UberEats:
                        Subtitle = AppResources.Additional_options_Detail_UberEats_Subtitle;
                        Title = AppResources.Additional_options_Detail_UberEats_Title;
                        break;
                }

                // The link is read once into a local so that both action lambdas capture the same
                // string.
                uberUrl = GetLauncherUrl();
                // Example: with a Goto resource of "Go to" and an option description of "Eats",
                // the button reads "Go to Eats".
                ActionTitle = AppResources.Goto + " " + _unowAdditionalOption.GetDescription();
                ActionCommand = new AsyncRelayCommand(async () => await OpenUrl(uberUrl));

                SecondaryActionTitle = AppResources.Add_Cart_to_Wallet;
                SecondaryActionCommand = new AsyncRelayCommand(async () => await OpenUrl(uberUrl));

                // Items is replaced by a new collection on every fetch rather than updated in
                // place.
                Items = GetItems().ToObservable();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// A null item or a blank Url does nothing, so the text-only steps, which have no Url, are
        /// ignored even if a command reaches them. Errors from OpenUrl are written to the console
        /// and rethrown.
        /// </summary>
        private async Task ItemDetailsInternalAsyncTask(AdditionalOptionInstructionItemViewModel item)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(item?.Url))
                {
                    await OpenUrl(item?.Url);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Builds the five steps in display order with Id 0 to 4. Each image name is picked per
        /// option, and each string converts implicitly to an ImageSource.
        /// </summary>
        private List<AdditionalOptionInstructionItemViewModel> GetItems()
        {
            List<AdditionalOptionInstructionItemViewModel> list =
            [
                new()
                {
                    // Steps 0 and 1 are links: they use LinkLabelStyle, and their commands are
                    // ItemDetailsCommand, which opens the item's own Url taken from
                    // GetLauncherUrl. Step 1 passes the option description to Step2_Action2 as
                    // {0}, so that resource must not use a higher placeholder index or
                    // string.Format throws. Steps 2 to 4 use BodyTextStyle and carry no Url or
                    // commands; for steps 3 and 4 the body text itself also depends on the option.
                    // Each cast to Style throws if its key resolves to a non-Style value.
                    Id = 0,
                    Image = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                ? "ubereats_step1.png"
                                : "uberrides_step1.png",
                    Title = AppResources.Step1,
                    ActionText1 = AppResources.Step1_Action1,
                    ActionText1Suffix = AppResources.Step1_Action2,
                    Action1Command = ItemDetailsCommand,
                    LabelStyle = (Style)ThemeHelper.GetStyleForKey("LinkLabelStyle"),
                    Url = GetLauncherUrl()
                },
                new()
                {
                    Id = 1,
                    Image = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                ? "ubereats_step2.png"
                                : "uberrides_step2.png",
                    Title = AppResources.Step2,
                    ActionText1 = AppResources.Step2_Action1,
                    ActionText1Suffix = string.Format(AppResources.Step2_Action2, _unowAdditionalOption.GetDescription()),
                    ActionText2 = AppResources.Step2_Action3,
                    Action1Command = ItemDetailsCommand,
                    Action2Command = ItemDetailsCommand,
                    LabelStyle = (Style)ThemeHelper.GetStyleForKey("LinkLabelStyle"),
                    Url = GetLauncherUrl()
                },
                new()
                {
                    Id = 2,
                    Image = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                ? "ubereats_step3.png"
                                : "uberrides_step3.png",
                    Title = AppResources.Step3,
                    BodyText = AppResources.Step3_Action,
                    LabelStyle = (Style)ThemeHelper.GetStyleForKey("BodyTextStyle")
                },
                new()
                {
                    Id = 3,
                    Image = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                ? "ubereats_step4.png"
                                : "uberrides_step4.png",
                    Title = AppResources.Step4,
                    BodyText = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                   ? AppResources.Step4_Action_UberEats
                                   : AppResources.Step4_Action_Uber,
                    LabelStyle = (Style)ThemeHelper.GetStyleForKey("BodyTextStyle")
                },
                new()
                {
                    Id = 4,
                    Image = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                ? "ubereats_step5.png"
                                : "uberrides_step5.png",
                    Title = AppResources.Step5,
                    BodyText = _unowAdditionalOption == AdditionalOptionsEnum.UberEats
                                   ? AppResources.Step5_Action_UberEats
                                   : AppResources.Step5_Action_Uber,
                    LabelStyle = (Style)ThemeHelper.GetStyleForKey("BodyTextStyle")
                }
            ];

            return list;
        }

        /// <summary>
        /// Any option other than UberEats, including values outside the two handled cases, maps to
        /// the rides link.
        /// </summary>
        private string GetLauncherUrl()
        {
            return _unowAdditionalOption == AdditionalOptionsEnum.UberEats ? UberEatsAppUrl : UberRides;
        }

        #endregion
    }
}
