/*
 * Loads the partner offers for a promotion from the API and wires each item to two commands. The
 * primary command opens the item's partner site, and the secondary command opens an instruction
 * page for certain banners. FetchCommand has to run first, because the item commands are attached
 * only when items load. Each read of a command property builds a new command.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

public sealed class AdditionalOptionsViewModel : BaseViewModel<AdditionalOptionsItemViewModel>
{
    /// <summary>
    /// FetchCommand joins the configured base URL, this path and the promotion id. For id 7, the id
    /// is appended right after partnerId=.
    /// </summary>
    private readonly string _partnersPromotionUrl = "merchant/promotion-partners?partnerId=";

    public AdditionalOptionsViewModel()
    {
        Items = new ObservableCollection<AdditionalOptionsItemViewModel>();
    }

    public override ICommand FetchCommand => new AsyncRelayCommand<long>(async promotionId =>
    {
        // A fetch that starts while another is running is ignored, and the finally block always
        // clears IsBusy.
        if (IsBusy)
        {
            return;
        }
        IsBusy = true;

        try
        {
            var url = AppSettingsManager.Settings?.BaseUrl + _partnersPromotionUrl + promotionId;
            var response = await Api.GetMultipleAsync<AdditionalOptionsItemViewModel>(url);
            // This is true only for a non-null empty list. A null response skips the error and
            // leaves Items empty.
            if (response?.Any() == false)
            {
                await ShowApiErrorAsync();
                return;
            }
            Items = new ObservableCollection<AdditionalOptionsItemViewModel>(response ?? new List<AdditionalOptionsItemViewModel>());
            if (Items.Any())
            {
                // The same NextCommand and ItemDetailsCommand objects are shared by every loaded
                // item.
                Items?.ToList().ForEach(t => t.PrimaryCommand = NextCommand);
                Items?.ToList().ForEach(t => t.SecondaryCommand = ItemDetailsCommand);
            }
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
        finally
        {
            IsBusy = false;
        }
    });

    public override ICommand ItemDetailsCommand => new AsyncRelayCommand<AdditionalOptionsItemViewModel>(async x =>
    {
        try
        {
            // Each of the two known banner ids opens the instruction page with its matching enum
            // value. A null item or any other id does nothing.
            switch(x?.BannerId)
            {
                case 4004:
                    await Shell.Current.Navigation.PushAsync(new AdditionalOptionsInstructionPage(AdditionalOptionsEnum.UberRides), false);
                    break;
                case 4005:
                    await Shell.Current.Navigation.PushAsync(new AdditionalOptionsInstructionPage(AdditionalOptionsEnum.UberEats), false);
                    break;
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
    });

    public override ICommand NextCommand => new AsyncRelayCommand<AdditionalOptionsItemViewModel>(async x =>
    {
        try
        {
            var url = x?.PartnerSiteUrl;
            if(!url.Contains("https"))
            {
                url = "https://" + url;
            }
            await OpenUrl(url);
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
    });
}
