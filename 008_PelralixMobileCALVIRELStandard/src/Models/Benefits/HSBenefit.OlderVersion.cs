/*
 * Bindable model for one benefit offer. Each settable property writes its backing field and calls
 * the base OnPropertyChanged only when the new value differs: strings use ordinal comparison,
 * numbers and bools use equality. The three computed properties have no setter, so the setters
 * they read from also raise their names: BenefitId and PromotionId raise AllowFavoriting,
 * FreshProducePerksFlag raises HasFreshProducePerks, and IsFavorite raises FavoriteText. Yes/no
 * values such as IsFavorite and FreshProducePerksFlag are strings checked against "Y", not bools.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public class HSBenefit : BenefitBaseModel
	{
		/// <summary>
		/// The backing fields are private and written only by their setters, so every change in
		/// this class passes through the equality check and notification.
		/// </summary>
		private long _benefitId;
		private string _brand;
		private string _departmentName;
		private string _departmentOrder;
		private string _effectiveEndDate;
		private string _freshProducePerksFlag;
		private string _isFavorite;
		private string _imageUrl;
		private string _name;
		private string _popularOrder;
		private string _bannerList;
		private long _promotionId;
		private decimal _savingsAmount;
		private bool _isTileOffer;
		private bool _unlockRequired;
		private int _unlockCountRemaining;
		private bool _isUnlocked;
		private bool _isFirst;
		private string _syndicatorRefId;
		private long _syndicatedOfferId;
		private bool _isClipped;
		private string _departmentNameDisplay;
		private bool _isLocked;
		private string _imageSource;
		private string _lockedOfferMessage;

		/// <summary>
		/// All fields keep their defaults: strings are null, numbers are 0 and bools are false. So
		/// AllowFavoriting is false until BenefitId is set to a nonzero value.
		/// </summary>
		public HSBenefit()
		{
		}

		public long BenefitId
		{
			get => _benefitId;
			set
			{
				if ( _benefitId == value )
					return;

				_benefitId = value;
				// AllowFavoriting reads BenefitId, so it must be raised here. Otherwise bound
				// views would keep the old favoriting state.
				OnPropertyChanged( nameof( AllowFavoriting ) );
				OnPropertyChanged( nameof( BenefitId ) );
			}
		}

		public string Brand
		{
			get => _brand;
			set
			{
				// Ordinal comparison is case-sensitive, so "abc" to "ABC" counts as a change.
				// Setting null over null returns early and raises nothing.
				if ( string.Equals( _brand, value, System.StringComparison.Ordinal ) )
					return;

				_brand = value;
				OnPropertyChanged( nameof( Brand ) );
			}
		}

		public string DepartmentName
		{
			get => _departmentName;
			set
			{
				if ( string.Equals( _departmentName, value, System.StringComparison.Ordinal ) )
					return;

				_departmentName = value;
				OnPropertyChanged( nameof( DepartmentName ) );
			}
		}

		public string DepartmentOrder
		{
			get => _departmentOrder;
			set
			{
				if ( string.Equals( _departmentOrder, value, System.StringComparison.Ordinal ) )
					return;

				_departmentOrder = value;
				OnPropertyChanged( nameof( DepartmentOrder ) );
			}
		}

		public string EffectiveEndDate
		{
			get => _effectiveEndDate;
			set
			{
				if ( string.Equals( _effectiveEndDate, value, System.StringComparison.Ordinal ) )
					return;

				_effectiveEndDate = value;
				OnPropertyChanged( nameof( EffectiveEndDate ) );
			}
		}

		public string FreshProducePerksFlag
		{
			get => _freshProducePerksFlag;
			set
			{
				if ( string.Equals( _freshProducePerksFlag, value, System.StringComparison.Ordinal ) )
					return;

				_freshProducePerksFlag = value;
				// HasFreshProducePerks is computed from this flag and has no setter of its own, so
				// this is its only notification.
				OnPropertyChanged( nameof( HasFreshProducePerks ) );
				OnPropertyChanged( nameof( FreshProducePerksFlag ) );
			}
		}

		public string IsFavorite
		{
			get => _isFavorite;
			set
			{
				if ( string.Equals( _isFavorite, value, System.StringComparison.Ordinal ) )
					return;

				_isFavorite = value;
				// FavoriteText depends on IsFavorite, so its label is refreshed whenever the flag
				// string changes.
				OnPropertyChanged( nameof( FavoriteText ) );
				OnPropertyChanged( nameof( IsFavorite ) );
			}
		}

		public string ImageUrl
		{
			get => _imageUrl;
			set
			{
				if ( string.Equals( _imageUrl, value, System.StringComparison.Ordinal ) )
					return;

				_imageUrl = value;
				OnPropertyChanged( nameof( ImageUrl ) );
			}
		}

		public string Name
		{
			get => _name;
			set
			{
				if ( string.Equals( _name, value, System.StringComparison.Ordinal ) )
					return;

				_name = value;
				OnPropertyChanged( nameof( Name ) );
			}
		}

		public string PopularOrder
		{
			get => _popularOrder;
			set
			{
				if ( string.Equals( _popularOrder, value, System.StringComparison.Ordinal ) )
					return;

				_popularOrder = value;
				OnPropertyChanged( nameof( PopularOrder ) );
			}
		}

		public string BannerList
		{
			get => _bannerList;
			set
			{
				if ( string.Equals( _bannerList, value, System.StringComparison.Ordinal ) )
					return;

				_bannerList = value;
				OnPropertyChanged( nameof( BannerList ) );
			}
		}

		public long PromotionId
		{
			get => _promotionId;
			set
			{
				if ( _promotionId == value )
					return;

				_promotionId = value;
				// PromotionId also feeds AllowFavoriting, so both ids must raise it.
				OnPropertyChanged( nameof( AllowFavoriting ) );
				OnPropertyChanged( nameof( PromotionId ) );
			}
		}

		public decimal SavingsAmount
		{
			get => _savingsAmount;
			set
			{
				// decimal.Equals compares numeric value and ignores scale. Setting 1.00m over 1.0m
				// is treated as no change and raises nothing.
				if ( decimal.Equals( _savingsAmount, value ) )
					return;

				_savingsAmount = value;
				OnPropertyChanged( nameof( SavingsAmount ) );
			}
		}

		public bool IsTileOffer
		{
			get => _isTileOffer;
			set
			{
				if ( _isTileOffer == value )
					return;

				_isTileOffer = value;
				OnPropertyChanged( nameof( IsTileOffer ) );
			}
		}

		public bool UnlockRequired
		{
			get => _unlockRequired;
			set
			{
				if ( _unlockRequired == value )
					return;

				_unlockRequired = value;
				OnPropertyChanged( nameof( UnlockRequired ) );
			}
		}

		public int UnlockCountRemaining
		{
			get => _unlockCountRemaining;
			set
			{
				if ( _unlockCountRemaining == value )
					return;

				_unlockCountRemaining = value;
				OnPropertyChanged( nameof( UnlockCountRemaining ) );
			}
		}

		public bool IsUnlocked
		{
			get => _isUnlocked;
			set
			{
				if ( _isUnlocked == value )
					return;

				_isUnlocked = value;
				OnPropertyChanged( nameof( IsUnlocked ) );
			}
		}

		public bool IsFirst
		{
			get => _isFirst;
			set
			{
				if ( _isFirst == value )
					return;

				_isFirst = value;
				OnPropertyChanged( nameof( IsFirst ) );
			}
		}

		/// <summary>
		/// True only when BenefitId is nonzero and differs from PromotionId. For example, ids 5 and
		/// 7 give true, 5 and 5 give false, and BenefitId 0 gives false whatever PromotionId is.
		/// </summary>
		public bool AllowFavoriting => ( BenefitId != PromotionId ) && ( BenefitId != 0 );

		/// <summary>
		/// This is an exact, case-sensitive match, so null, "y" and "N" all yield false.
		/// </summary>
		public bool HasFreshProducePerks => FreshProducePerksFlag == "Y";

		public string SyndicatorRefId
		{
			get => _syndicatorRefId;
			set
			{
				if ( string.Equals( _syndicatorRefId, value, System.StringComparison.Ordinal ) )
					return;

				_syndicatorRefId = value;
				OnPropertyChanged( nameof( SyndicatorRefId ) );
			}
		}

		public long SyndicatedOfferId
		{
			get => _syndicatedOfferId;
			set
			{
				if ( _syndicatedOfferId == value )
					return;

				_syndicatedOfferId = value;
				OnPropertyChanged( nameof( SyndicatedOfferId ) );
			}
		}

		public bool IsClipped
		{
			get => _isClipped;
			set
			{
				if ( _isClipped == value )
					return;

				_isClipped = value;
				OnPropertyChanged( nameof( IsClipped ) );
			}
		}

		public string DepartmentNameDisplay
		{
			get => _departmentNameDisplay;
			set
			{
				if ( string.Equals( _departmentNameDisplay, value, System.StringComparison.Ordinal ) )
					return;

				_departmentNameDisplay = value;
				OnPropertyChanged( nameof( DepartmentNameDisplay ) );
			}
		}

		public bool IsLocked
		{
			get => _isLocked;
			set
			{
				if ( _isLocked == value )
					return;

				_isLocked = value;
				OnPropertyChanged( nameof( IsLocked ) );
			}
		}

		public string ImageSource
		{
			get => _imageSource;
			set
			{
				if ( string.Equals( _imageSource, value, System.StringComparison.Ordinal ) )
					return;

				_imageSource = value;
				OnPropertyChanged( nameof( ImageSource ) );
			}
		}

		public string LockedOfferMessage
		{
			get => _lockedOfferMessage;
			set
			{
				if ( string.Equals( _lockedOfferMessage, value, System.StringComparison.Ordinal ) )
					return;

				_lockedOfferMessage = value;
				OnPropertyChanged( nameof( LockedOfferMessage ) );
			}
		}

		/// <summary>
		/// The label is excluded from Newtonsoft.Json serialization. "Y" selects the
		/// remove-from-favorites resource string, and any other value, including null, selects
		/// add-to-favorites.
		/// </summary>
		[JsonIgnore]
		public string FavoriteText => IsFavorite == "Y" ? AppResources.Remove_From_Favorites : AppResources.Add_To_Favorites;
	}
}
