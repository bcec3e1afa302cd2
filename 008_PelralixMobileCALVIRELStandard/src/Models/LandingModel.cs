using System;
using System.Collections.Generic;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Landing model.
/// </summary>
public class LandingModel: BaseModel
{
    #region Fields

    /// <summary>
    /// Each field is written only through its property setter, so every change reaches the screens.
    /// </summary>
    string _heading;
    List<Card> _cards;
    List<SimplePromotion> _promotions;
    decimal _totalBenefitAmount;
    bool _hasRides;
    bool _hasFoodDelivery;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LandingModel"/> class.
    /// </summary>
    public LandingModel()
    {
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the heading.
    /// </summary>
    /// <value>The heading.</value>
    public string Heading
    {
        get => _heading;
        set
        {
            // Ordinal comparison means a change in letter case counts as a change. Null compared
            // with null counts as equal and raises nothing.
            if (string.Equals(_heading, value, StringComparison.Ordinal))
                return;

            _heading = value;

            NotifyPropertyChanged(ModelsCode.Heading);
        }
    }

	/// <summary>
	/// Gets or sets the cards.
	/// </summary>
	/// <value>The cards.</value>
	public List<Card> Cards
    {
        get => _cards;
        set
        {
            // The lists are compared by reference. Assigning a new list with the same items still
            // notifies, but adding to or removing from the current list raises nothing.
            if (Equals(_cards, value))
                return;

            _cards = value;

            NotifyPropertyChanged(ModelsCode.Cards);
        }
    }

    /// <summary>
    /// Gets or sets the promotions.
    /// </summary>
    /// <value>The promotions.</value>
    public List<SimplePromotion> Promotions
    {
        get => _promotions;
        set
        {
            if (Equals(_promotions, value))
                return;

            _promotions = value;

            NotifyPropertyChanged(ModelsCode.Promotions);
        }
    }

    /// <summary>
    /// Gets or sets the total benefit amount.
    /// </summary>
    /// <value>The total benefit amount.</value>
    public decimal TotalBenefitAmount
    {
        get => _totalBenefitAmount;
        set
        {
            // Decimal equality compares values, not scale: 1.0m and 1.00m are equal, so switching
            // between them raises no notification.
            if (Equals(_totalBenefitAmount, value))
                return;

            _totalBenefitAmount = value;

            NotifyPropertyChanged(ModelsCode.TotalBenefitAmount);
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="LandingModel"/> has rides.
    /// </summary>
    /// <value><c>true</c> if has rides; otherwise, <c>false</c>.</value>
	public bool HasRides
	{
		get => _hasRides;
		set
		{
			if (_hasRides == value)
				return;

			_hasRides = value;

			NotifyPropertyChanged(ModelsCode.HasRides);
		}
	}

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="LandingModel"/> has food delivery.
    /// </summary>
    /// <value><c>true</c> if has food delivery; otherwise, <c>false</c>.</value>
	public bool HasFoodDelivery
	{
		get => _hasFoodDelivery;
		set
		{
			if (_hasFoodDelivery == value)
				return;

			_hasFoodDelivery = value;

			NotifyPropertyChanged(ModelsCode.HasFoodDelivery);
		}
	}

	#endregion Properties
}
