/*
 * Drives the bill-pay screen where a member enters a payment amount for one payee. Fetching loads
 * the member's promotions and requests each one's benefit details. It adds up the amounts of those
 * with bill-pay purchase enabled into the funds available, then reads a content term and the
 * program's fee settings. CheckCanContinue and UpdateTotals both use the fetched balance and fee,
 * so their results mean something only after a fetch has finished. Next passes the payee, the
 * entered amount and the constructor's ids on to the scheduled-payment details page.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics.Text;
using Plugin.StoreReview;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
	public class SchedulePaymentViewModel : BaseViewModel<BaseModel>
	{
		private Models.Payments.PayeeData _payee;
		private long _promotionId;
		private long _householdId;
		private string _fundsTerm;
		/// <summary>
		/// Balance rows for the details page. Null until a fetch reaches the promotion loop.
		/// </summary>
		private List<BalanceDetailItem> _promotions;
		/// <summary>
		/// Sum of AvailableAmount over bill-pay-enabled promotions from the last completed fetch.
		/// It stays 0 until then, so any positive Amount fails CheckCanContinue.
		/// </summary>
		private decimal _fundsRemaining;
		/// <summary>
		/// Added to every payment total. It is 0 when the program says no fee is required.
		/// </summary>
		private decimal _processingFee;

		private IPaymentService Service => ServiceProvider?.GetService<IPaymentService>();

		private string _fundsAvailable;
		public string FundsAvailable
		{
			get { return _fundsAvailable; }
			set
			{
				if (string.Equals(_fundsAvailable, value, StringComparison.Ordinal)) return;
				_fundsAvailable = value;

				OnPropertyChanged(nameof(FundsAvailable));
			}
		}

		private decimal _amount;

		public decimal Amount
		{
			get { return _amount; }
			set
			{
				if (decimal.Equals(_amount, value)) return;
				_amount = value;
				OnPropertyChanged(nameof(Amount));
			}
		}

		private string _processingFeeValue;

		public string ProcessingFee
		{
			get { return _processingFeeValue; }
			set
			{
				if (string.Equals(_processingFeeValue, value, StringComparison.Ordinal)) return;
				_processingFeeValue = value;

				OnPropertyChanged(nameof(ProcessingFee));
			}
		}

		private string _paymentTotal;

		public string PaymentTotal
		{
			get { return _paymentTotal; }
			set
			{
				if (string.Equals(_paymentTotal, value, StringComparison.Ordinal)) return;
				_paymentTotal = value;

				OnPropertyChanged(nameof(PaymentTotal));
			}
		}

		private string _paymentFundsRemaining;

		public string PaymentFundsRemaining
		{
			get { return _paymentFundsRemaining; }
			set
			{
				if (string.Equals(_paymentFundsRemaining, value, StringComparison.Ordinal)) return;
				_paymentFundsRemaining = value;

				OnPropertyChanged(nameof(PaymentFundsRemaining));
			}
		}

		private bool _feeRequired;

		public bool FeeRequired
		{
			get { return _feeRequired; }
			set
			{
				if (_feeRequired == value) return;
				_feeRequired = value;

				OnPropertyChanged(nameof(FeeRequired));
			}
		}

		private string _paymentFundsRemainingLabel;

		public string PaymentFundsRemainingLabel
		{
			get { return _paymentFundsRemainingLabel; }
			set
			{
				if (string.Equals(_paymentFundsRemainingLabel, value, StringComparison.Ordinal)) return;
				_paymentFundsRemainingLabel = value;

				OnPropertyChanged(nameof(PaymentFundsRemainingLabel));
			}
		}

		private string _fee;

		public string Fee
		{
			get { return _fee; }
			set
			{
				if (string.Equals(_fee, value, StringComparison.Ordinal)) return;
				_fee = value;

				OnPropertyChanged(nameof(Fee));
			}
		}

		/// <summary>
		/// Payee name, then " - " and the account number when one is present, e.g. "Name - 1234".
		/// It gives an empty string when there is no payee. No change notification is raised for
		/// it, and _payee is set only in the constructor.
		/// </summary>
		public string CompanyName
		{
			get
			{
				StringBuilder activeBenefitName = new StringBuilder();

				activeBenefitName.Append(_payee?.PayeeName);

				if (!string.IsNullOrWhiteSpace(_payee?.AccountNumber))
				{
					activeBenefitName.Append($" - {_payee.AccountNumber}");
				}

				return activeBenefitName.ToString();
			}
		}

		public SchedulePaymentViewModel(Models.Payments.PayeeData payee, long promotionId, long houseHoldId)
		{
			_payee = payee;
			_promotionId = promotionId;
			_householdId = houseHoldId;
		}

		/// <summary>
		/// Each read of this property builds a new command. The base fetch command is started
		/// first, then the load below runs through ExecuteTaskWithBusyAsync.
		/// </summary>
		public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
		{
			base.FetchCommand.Execute(null);

			await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
		});

		public ICommand ViewBalanceDetailsCommand => new AsyncRelayCommand(async () =>
		{
			await ViewBalanceDetailsAsync();
		});

		public ICommand NextCommand => new AsyncRelayCommand(async () =>
		{
			await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(), () => { });
		});

		/// <summary>
		/// Amount must be at least one cent and the balance must cover Amount plus fee. With 30.00
		/// remaining, an amount of 25.00 plus a 1.50 fee gives 30.00 - 26.50 = 3.50, so CanContinue
		/// is true. An amount of 29.00 gives -0.50 and false. A balance exactly equal to the total
		/// is allowed.
		/// </summary>
		public void CheckCanContinue()
		{
			if (Amount < .01m)
			{
				CanContinue = false;
			}
			else
			{
				var total = Amount + _processingFee;
				if ((_fundsRemaining - total) < 0)
				{
					CanContinue = false;
				}
				else
				{
					CanContinue = true;
				}
			}
		}

		/// <summary>
		/// Both values use the current culture's currency format. The remaining figure can be
		/// negative: 30.00 remaining less a 32.00 total shows -2.00.
		/// </summary>
		public void UpdateTotals()
		{
			var total = Amount + _processingFee;
			PaymentTotal = total.ToString("C");
			PaymentFundsRemaining = (_fundsRemaining - total).ToString("C");
		}

		private async Task ViewBalanceDetailsAsync()
		{
			// Until a fetch has filled _promotions, this command does nothing.
			if (_promotions != null)
			{
				await Shell.Current.Navigation.PushAsync(new BalanceDetailsPage(_promotions));
			}
		}

		private async Task FetchCommandInternalAsync()
		{
			var url = $"{AppSettingsManager.Settings?.BaseUrl}users/member-promotions?hardReset=false&includeBarcode=false";
			var response = await Api.GetSingleAsync<LandingModel>(url);

			if (response == null)
			{
				await ShowApiErrorAsync();
				return;
			}

			decimal total = .0m;

			var location = await LocationManager.GetCurrentLocationAsync();
			var zip = await LocationManager.GetCurrentZipCodeAsync();

			// Each fetch starts a new list. If a benefit call below returns null, the load stops:
			// the list keeps only the items added so far, and _fundsRemaining keeps its earlier
			// value.
			_promotions = new List<BalanceDetailItem>();

			// One benefit-detail request is made per promotion, in sequence. Each carries the
			// current location and zip when they are available.
			foreach (var benefit in response.Promotions.Select(promotion => new BenefitSearchModel { PromotionId = promotion.Id }))
			{
				if (location != null)
				{
					benefit.Latitude = location.Latitude;
					benefit.Longitude = location.Longitude;
				}

				if (!string.IsNullOrWhiteSpace(zip))
				{
					benefit.Zip = zip;
				}

				MemberPromotionBenefit memberPromoBenefit =
					await Api.PostAsync<MemberPromotionBenefit>(benefit,
						$"{AppSettingsManager.Settings?.BaseUrl}benefit/memberpromotionbenefitdetails");

				var promoBenefit = memberPromoBenefit;

				if (promoBenefit == null)
				{
					await ShowApiErrorAsync();
					return;
				}

				// Promotions without bill-pay purchase enabled add nothing to the total and are
				// left out of the balance details list.
				if (promoBenefit.IsBillPayPurchaseEnabled)
				{
					total += promoBenefit.AvailableAmount;

					_promotions.Add(new BalanceDetailItem
					{
						Amount = promoBenefit.AvailableAmount.ToString("C"),
						ExpirationDate = "N/A",
						Name = promoBenefit.PromotionName,
					});
				}
			}

			_fundsRemaining = total;

			var fundsTerm =
				await _contentService.GetContent(AppData.LoginModel.ContentSiteKey,
					ContentKey.BILLPAYFUNDSCREDITS.ToString());

			_fundsTerm = fundsTerm;

			if (_fundsTerm == null)
			{
				await ShowApiErrorAsync();
				return;
			}

			FundsAvailable = $"{_fundsTerm} {AppResources.Bill_Pay_FundsAvailable}: {total.ToString("C")}";

			var details = await Service.GetProgramDetails();

			if (details == null)
			{
				await ShowApiErrorAsync();
				return;
			}

			// When a fee is required, its amount is shown and added to totals. Otherwise
			// _processingFee, the Fee text and details.FeeAmount all end up zero or empty.
			if (details.IsFeeRequired)
			{
				Fee = string.Format(AppResources.BillPay_SchedulPayment_ProcessingFee,
					details.FeeAmount.ToString("C"));
				_processingFee = details.FeeAmount;
			}
			else
			{
				Fee = string.Format(AppResources.BillPay_SchedulPayment_ProcessingFeeWaived,
					details.FeeAmount.ToString("C"));
				_processingFee = default;
				Fee = string.Empty;
				_processingFee = default;

				details.FeeAmount = 0.0m;
			}

			// Formatted after the branch, so a waived fee shows as zero in currency format.
			ProcessingFee = _processingFee.ToString("C");

			FeeRequired = details.IsFeeRequired;

			PaymentFundsRemainingLabel = string.Format(AppResources.BillPay_SchedulPayment_PaymentFundsRemaining, _fundsTerm);

			UpdateTotals();
		}

		private async Task NextCommandInternalAsync()
		{
			// Amount is passed as it stands; this method does not call CheckCanContinue itself.
			await Shell.Current.Navigation.PushAsync(new ScheduledPaymentDetailsPage(new ScheduledPaymentDetailsViewModel(_payee, Amount, _promotionId, _householdId)));
		}
	}
}
