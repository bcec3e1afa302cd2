/*
 * Backs a credit-card popup that holds an amount due and a replaceable next command, and offers
 * close and cancel commands that both only pop the current popup through the shared
 * PopupNavigationService instance.
 */
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.PaymentInfo;

public class CreditCardViewModel : BaseViewModel<CreditCard>
{
    private decimal amountDue = 0.9M;
    public decimal AmountDue
    {
        get
        {
            return amountDue;
        }
        set
        {
            if (amountDue == value) return;

            amountDue = value;
            OnPropertyChanged();
        }
    }

    private ICommand nextCommand;
    public override ICommand NextCommand
    {
        get
        {
            return nextCommand;
        }
        set
        {
            // Assigning the same command again returns early, so bound views are not notified.
            if (Equals(nextCommand, value))
                return;

            nextCommand = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read builds a new AsyncRelayCommand, and CloseCommand and CancelCommand both await the
    /// same pop.
    /// </summary>
    public ICommand CloseCommand => new AsyncRelayCommand(async () =>
    {
        await PopupNavigationService.Instance.PopAsync();
    });

    public ICommand CancelCommand => new AsyncRelayCommand(async () =>
    {
        await PopupNavigationService.Instance.PopAsync();
    });

}
