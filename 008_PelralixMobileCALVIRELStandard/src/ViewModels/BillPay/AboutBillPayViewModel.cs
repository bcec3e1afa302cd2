/*
 * Gives the bill pay welcome page its subtitle. Running FetchCommand copies the localized welcome
 * text into AboutBillpaysubtitle, and the setter raises a change notice only when the text
 * differs.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// What the welcome to bill pay tells the member.
    /// </summary>
    public class AboutBillPayViewModel : BaseViewModel<BaseModel>
    {
        private string _aboutBillpaysubtitle;

        public string AboutBillpaysubtitle { get => _aboutBillpaysubtitle; set { if (_aboutBillpaysubtitle == value) return; _aboutBillpaysubtitle = value; OnPropertyChanged(nameof(AboutBillpaysubtitle)); } }

        /// <summary>
        /// Each read of this property builds a new command instance.
        /// </summary>
        public override ICommand FetchCommand => new RelayCommand(() => AboutBillpaysubtitle = AppResources.Welcome_to_bill_pay_subtitle);
    }
}
