/*
 * A .NET MAUI content view, derived from BaseContentView, that adds no logic of its own; its
 * constructor only builds the visual tree declared in the generated partial class.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.BarcodeScanners.SBC;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Extensions;
using Pelralix.Mobile.CALVIREL.Standard.Logging;
using Pelralix.Mobile.CALVIREL.Standard.Logging.Datadog;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.PageModels;
using Pelralix.Mobile.CALVIREL.Standard.Services.Interfaces;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using static Pelralix.Mobile.CALVIREL.Standard.Constants.Constants;
using Pelralix.Mobile.CALVIREL.Standard.Resources;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits
{
    public partial class ProducePerksView : BaseContentView
    {
        public ProducePerksView()
		{
			// This must run first in the constructor, because named child elements from the markup
			// stay null until it has built them.
			InitializeComponent();
		}
    }
}
