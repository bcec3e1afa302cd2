/*
 * Part of a content page that keeps two localized sort-option labels and builds the page's layout
 * when it is constructed.
 */
using CommunityToolkit.Mvvm.Input;
using C = Pelralix.Mobile.CALVIREL.Standard.Constants.Constants;
using L = Pelralix.Mobile.CALVIREL.Standard.Localizations.Localization;
using Pelralix.Mobile.CALVIREL.Standard.Extensions;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Microsoft.Maui.Layouts;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Services.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Services.Messaging.Models;
using AndroidX.AppCompat.App;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits
{
    public partial class HSDiscounts : BaseContentPage
    {
        //Sort Options
        private readonly string nameSortOption = L.SortOptionName;
        /// <summary>
        /// Both labels are read once, when the page is created, so a later language change leaves
        /// them unchanged for this page instance.
        /// </summary>
        private readonly string priceSortOption = L.SortOptionValue;

        public HSDiscounts()
        {
            // Builds the controls declared in the page markup, which must exist before any code
            // touches named elements.
            InitializeComponent();
        }
    }
}
