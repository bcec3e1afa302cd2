/*
 * Presents one member promotion benefit held in Model: its title, a summary sentence and an HTML
 * description for a web view. Executing FetchCommand first starts the base fetch and then fills
 * the three properties from Model, but only while the app reports an authenticated user. Each
 * property setter notifies only when the value actually changes.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits
{
    public class MyBenefitViewModel : BaseViewModel<MemberPromotionBenefit>
    {
        #region Private Fields

        private string _benefitSummaryDescription;
        private HtmlWebViewSource _description;
        private string _benefitTitle;

        #endregion

        #region Public Properties

        public string BenefitSummaryDescription
        {
            get => _benefitSummaryDescription;
            set
            {
                if (string.Equals(_benefitSummaryDescription, value, StringComparison.Ordinal))
                    return;

                _benefitSummaryDescription = value;
                OnPropertyChanged();
            }
        }

        public string BenefitTitle
        {
            get => _benefitTitle;
            set
            {
                if (string.Equals(_benefitTitle, value, StringComparison.Ordinal))
                    return;

                _benefitTitle = value;
                OnPropertyChanged();
            }
        }

        public HtmlWebViewSource Description
        {
            get => _description;
            set
            {
                if (Equals(_description, value))
                    return;

                _description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ICommand.Execute returns void, so the base fetch is started but not awaited before the
        /// local properties are filled from Model.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
                                                                       {
                                                                           base.FetchCommand.Execute(null);
                                                                           await FetchCommandInternalAsync();
                                                                       });

        #endregion

        #region Private Methods

        /// <summary>
        /// When no user is authenticated it returns without touching any property, so the previous
        /// values stay in place.
        /// </summary>
        private async Task FetchCommandInternalAsync()
        {
            if (!AppData.IsAuthenticated)
                return;

            // With Model null, BenefitTitle becomes null, the HTML body is empty because
            // interpolating null yields nothing, and the summary becomes an empty string.
            BenefitTitle = Model?.PromotionName;
            // The benefit description is inserted as raw markup inside the body, so its tags
            // render. Doubled braces in the interpolated string produce the literal CSS braces.
            // The style block sets the font, a fixed 18px size and trims margins on the listed
            // section classes.
            Description = new HtmlWebViewSource
                          {
                              Html = $@"<html><head><meta name=""viewport"" content=""width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;""><style type='text/css'>@font-face {{ font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }}body {{font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}}h1 {{font-family: 'EnterpriseSans';}}.s3-section-modal__col-50 {{ margin-top: 0px; margin-bottom: 0px; }}.s3-section-modal__col-50 > ul {{ margin-top: 0px; margin-bottom: 0px; }}.s3-section__row {{ margin-top: 15px; margin-bottom: 15px; }}</style></head><body>{Model?.BenefitDescription}</body></html>"
                          };
            // The promotion name fills placeholder {0} of My_Benefits_Summary.
            BenefitSummaryDescription = Model != null
                                            ? string.Format(AppResources.My_Benefits_Summary, Model.PromotionName)
                                            : string.Empty;

            // Awaiting a completed task keeps the method async while all the work above runs
            // synchronously.
            await Task.CompletedTask;
        }

        #endregion
    }
}
