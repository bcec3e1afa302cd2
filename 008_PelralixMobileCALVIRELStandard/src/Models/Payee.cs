using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Payee.
/// </summary>
public class Payee: BaseModel
{
	#region Fields

	string _id;
	DateTime _transactionDate;
	string _locationName;
	string _locationImageUrl;
	string _city;
	decimal _discountTotal;
	string _benefitType;
	string _status;
	bool _isDebitCardType;

	#endregion Fields

	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="Payee"/> class.
	/// </summary>
	public Payee()
	{
	}

	#endregion Constructors

	#region Properties

	/// <summary>
	/// Gets or sets the transaction key.
	/// </summary>
	/// <value>The transaction key.</value>
	public string Id
	{
		get => _id;
		set
		{
			if (string.Equals(_id, value, StringComparison.Ordinal))
				return;

			_id = value;
			
			NotifyPropertyChanged(ModelsCode.Id);
		}
	}

	/// <summary>
	/// Gets or sets the transaction posted date.
	/// </summary>
	/// <value>The transaction posted date.</value>
	public DateTime TransactionDate
	{
		get => _transactionDate;
		set
		{
			// DateTime equality compares ticks only. Assigning the same ticks with a different
			// Kind raises no notification.
			if (Equals(_transactionDate, value))
				return;

			_transactionDate = value;

			NotifyPropertyChanged(ModelsCode.TransactionDate);
		}
	}

	/// <summary>
	/// Gets or sets the name of the location.
	/// </summary>
	/// <value>The name of the location.</value>
	public string LocationName
	{
		get => _locationName;
		set
		{
			if (string.Equals(_locationName, value, StringComparison.Ordinal))
				return;

			_locationName = value;
            
			NotifyPropertyChanged(ModelsCode.LocationName);
		}
	}

	/// <summary>
	/// Gets or sets the location image URL.
	/// </summary>
	/// <value>The location image URL.</value>
	public string LocationImageUrl
	{
		get => _locationImageUrl;
		set
		{
			if (string.Equals(_locationImageUrl, value, StringComparison.Ordinal))
				return;

			_locationImageUrl = value;

			NotifyPropertyChanged(ModelsCode.LocationImageUrl);
		}
	}

	/// <summary>
	/// Gets or sets the city.
	/// </summary>
	/// <value>The city.</value>
	public string City
	{
		get => _city;
		set
		{
			if (string.Equals(_city, value, StringComparison.Ordinal))
				return;

			_city = value;

			NotifyPropertyChanged(ModelsCode.City);
		}
	}

	/// <summary>
	/// Gets or sets the discount total.
	/// </summary>
	/// <value>The discount total.</value>
	public decimal DiscountTotal
    {
		get => _discountTotal;
		set
		{
			// Decimal equality ignores scale, so changing 5.0m to 5.00m notifies nothing.
			if (Equals(_discountTotal, value))
				return;

			_discountTotal = value;
            
			// TransactionColor is derived from this total, so it is announced first. A negative
			// total such as -5.00 uses the AlertColor resource, and zero or positive uses
			// BodyTextColor. Both lookups cast the resource to Color.
			NotifyPropertyChanged(ModelsCode.TransactionColor);
			NotifyPropertyChanged(ModelsCode.DiscountTotal);
		}
	}

	/// <summary>
	/// Gets or sets the type of the benefit.
	/// </summary>
	/// <value>The type of the benefit.</value>
	public string BenefitType
	{
		get => _benefitType;
		set
		{
			if (string.Equals(_benefitType, value, StringComparison.Ordinal))
				return;

			_benefitType = value;

			NotifyPropertyChanged(ModelsCode.BenefitType);
		}
	}

	/// <summary>
	/// Gets or sets the status.
	/// </summary>
	/// <value>The status.</value>
	public string Status
	{
		get => _status;
		set
		{
			if (string.Equals(_status, value, StringComparison.Ordinal))
                return;

            _status = value;

			// IsInStore is derived from Status. It is true when Status, lowercased, equals the
			// lowercased description of any TransactionStatusEnum value, so "Pending" and
			// "PENDING" match alike. It rebuilds the enum list on every read.
			NotifyPropertyChanged(ModelsCode.IsInStore);
			NotifyPropertyChanged(ModelsCode.Status);
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether this instance is debit card type.
	/// </summary>
	/// <value><c>true</c> if this instance is debit card type; otherwise, <c>false</c>.</value>
	public bool IsDebitCardType
	{
		get => _isDebitCardType;
		set
		{
			if (_isDebitCardType == value)
				return;

			_isDebitCardType = value;

			NotifyPropertyChanged(ModelsCode.IsDebitCardType);
		}
	}

	/// <summary>
	/// Gets a value indicating whether this instance is in store.
	/// </summary>
	/// <value><c>true</c> if this instance is in store; otherwise, <c>false</c>.</value>
	[JsonIgnore]
	public bool IsInStore => TransactionStatusEnumerable.Any(t => Helpers.Helpers.GetDescription(t).ToLower() == Status?.ToLower());

	/// <summary>
	/// Gets the transaction color.
	/// </summary>
	/// <value>The transaction color.</value>
	[JsonIgnore]
	public Color TransactionColor => DiscountTotal < decimal.Zero? (Color)Application.Current?.Resources["AlertColor"]: (Color)Application.Current?.Resources["BodyTextColor"];

	/// <summary>
	/// Gets the transaction status enumerable.
	/// </summary>
	/// <value>The transaction status enumerable.</value>
	static List<TransactionStatusEnum> TransactionStatusEnumerable => Enum.GetValues(typeof(TransactionStatusEnum)).Cast<TransactionStatusEnum>().ToList();

	#endregion Properties
}
