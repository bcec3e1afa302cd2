/*
 * Holds one benefit offer as bindable properties that are mostly filled from JSON through
 * Newtonsoft, plus a few values computed from them. Each setter returns early when the new value
 * equals the old one. Otherwise it stores the value and calls OnPropertyChanged, first for any
 * computed property that reads it and then for itself. BenefitId can only be set during
 * initialization, so later changes to AllowFavoriting come through PromotionId alone. Equality and
 * hashing combine the base model's result with every de-serialized property value.
 */
#region
using Newtonsoft.Json;
#endregion

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public class HsBenefit : BenefitBaseModel, IEquatable<HsBenefit>
	{
		#region Class Declarations
		/// <summary>
		/// Readonly, yet assigned by BenefitId's init accessor, which the language allows only
		/// during construction or an object initializer.
		/// </summary>
		private readonly long benefitId;
		private string brand;
		private string departmentName;
		private string departmentOrder;
		private string effectiveEndDate;
		private string freshProducePerksFlag;
		private string isFavorite;
		private string imageUrl;
		private string name;
		private string popularOrder;
		private string bannerList;
		private long promotionId;
		private decimal savingsAmount;
		private bool isTileOffer;
		private bool unlockRequired;
		private int unlockCountRemaining;
		private bool isUnlocked;
		private bool isFirst;
		private string syndicatorRefId;
		private long syndicatedOfferId;
		private bool isClipped;
		private string departmentNameDisplay;
		private bool isLocked;
		private string imageSource;
		private string lockedOfferMessage;
		private string promotionDetail;
		#endregion

		#region Constructors
		#region Public
		/// <summary>
		/// Parameterless and empty: all state arrives through property setters, or through an
		/// initializer in the case of BenefitId.
		/// </summary>
		public HsBenefit()
		{
		}
		#endregion
		#endregion

		#region Properties

		#region De-Serialized Properties

		public long BenefitId
		{
			get => benefitId;
			// This is init rather than set, so the id is fixed once initialization ends.
			init
			{
				if (benefitId == value)
				{
					return;
				}

				benefitId = value;
				// AllowFavoriting is computed from BenefitId, so its notification is sent along
				// with BenefitId's own.
				OnPropertyChanged(PropArgs.AllowFavoriting);
				OnPropertyChanged(PropArgs.BenefitId);
			}
		}

		public string Brand
		{
			get => brand;
			set
			{
				// The comparison is ordinal, so values that differ only in case, such as "Dairy"
				// and "dairy", count as a change and send a notification.
				if (string.Equals(brand, value, StringComparison.Ordinal))
				{
					return;
				}

				brand = value;
				OnPropertyChanged(PropArgs.Brand);
			}
		}

		public string DepartmentName
		{
			get => departmentName;
			set
			{
				if (string.Equals(departmentName, value, StringComparison.Ordinal))
				{
					return;
				}

				departmentName = value;
				OnPropertyChanged(PropArgs.DepartmentName);
			}
		}
		
		public string DepartmentOrder
		{
			get => departmentOrder;
			set
			{
				if (string.Equals(departmentOrder, value, StringComparison.Ordinal))
				{
					return;
				}

				departmentOrder = value;
				OnPropertyChanged(PropArgs.DepartmentOrder);
			}
		}

		public string EffectiveEndDate
		{
			get => effectiveEndDate;
			set
			{
				if (string.Equals(effectiveEndDate, value, StringComparison.Ordinal))
				{
					return;
				}

				effectiveEndDate = value;
				OnPropertyChanged(PropArgs.EffectiveEndDate);
			}
		}

		public string FreshProducePerksFlag
		{
			get => freshProducePerksFlag;
			set
			{
				if (string.Equals(freshProducePerksFlag, value, StringComparison.Ordinal))
				{
					return;
				}

				freshProducePerksFlag = value;
				// HasFreshProducePerks reads this flag, so bindings to it are also told to
				// refresh.
				OnPropertyChanged(PropArgs.HasFreshProducePerks);
				OnPropertyChanged(PropArgs.FreshProducePerksFlag);
			}
		}

		/// <summary>
		/// This is a text flag, not a bool. FavoriteText treats only the exact value "Y" as
		/// favorited, so "y" or null both read as not favorited.
		/// </summary>
		public string IsFavorite
		{
			get => isFavorite;
			set
			{
				if (string.Equals(isFavorite, value, StringComparison.Ordinal))
				{
					return;
				}

				isFavorite = value;
				// FavoriteText is derived from IsFavorite, so it is notified as well.
				OnPropertyChanged(PropArgs.FavoriteText);
				OnPropertyChanged(PropArgs.IsFavorite);
			}
		}

		public string ImageUrl
		{
			get => imageUrl;
			set
			{
				if (string.Equals(imageUrl, value, StringComparison.Ordinal))
				{
					return;
				}

				imageUrl = value;
				OnPropertyChanged(PropArgs.ImageUrl);
			}
		}

		public string Name
		{
			get => name;
			set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
				{
					return;
				}

				name = value;
				OnPropertyChanged(PropArgs.Name);
			}
		}	

		public string PopularOrder
		{
			get => popularOrder;
			set
			{
				if (string.Equals(popularOrder, value, StringComparison.Ordinal))
				{
					return;
				}

				popularOrder = value;
				OnPropertyChanged(PropArgs.PopularOrder);
			}
		}

		public string BannerList
		{
			get => bannerList;
			set
			{
				if (string.Equals(bannerList, value, StringComparison.Ordinal))
				{
					return;
				}

				bannerList = value;
				OnPropertyChanged(PropArgs.BannerList);
			}
		}

		public long PromotionId
		{
			get => promotionId;
			set
			{
				if (promotionId == value)
				{
					return;
				}

				promotionId = value;
				// AllowFavoriting compares PromotionId with BenefitId, so it is notified here too.
				OnPropertyChanged(PropArgs.AllowFavoriting);
				OnPropertyChanged(PropArgs.PromotionId);
			}
		}

		public decimal SavingsAmount
		{
			get => savingsAmount;
			set
			{
				// decimal.Equals compares numeric value, so replacing 1.5m with 1.50m counts as no
				// change and the stored value keeps the scale of 1.5m.
				if (decimal.Equals(savingsAmount, value))
				{
					return;
				}

				savingsAmount = value;
				OnPropertyChanged(PropArgs.SavingsAmount);
			}
		}

		public bool IsTileOffer
		{
			get => isTileOffer;
			set
			{
				if (isTileOffer == value)
				{
					return;
				}

				isTileOffer = value;
				OnPropertyChanged(PropArgs.IsTileOffer);
			}
		}

		public bool UnlockRequired
		{
			get => unlockRequired;
			set
			{
				if (unlockRequired == value)
				{
					return;
				}

				unlockRequired = value;
				OnPropertyChanged(PropArgs.UnlockRequired);
			}
		}

		public int UnlockCountRemaining
		{
			get => unlockCountRemaining;
			set
			{
				if (unlockCountRemaining == value)
				{
					return;
				}

				unlockCountRemaining = value;
				OnPropertyChanged(PropArgs.UnlockCountRemaining);
			}
		}

		public bool IsUnlocked
		{
			get => isUnlocked;
			set
			{
				if (isUnlocked == value)
				{
					return;
				}

				isUnlocked = value;
				OnPropertyChanged(PropArgs.IsUnlocked);
			}
		}

		public bool IsFirst
		{
			get => isFirst;
			set
			{
				if (isFirst == value)
				{
					return;
				}

				isFirst = value;
				OnPropertyChanged(PropArgs.IsFirst);
			}
		}

		/// <summary>
		/// True only when BenefitId is non-zero and differs from PromotionId. BenefitId 5 with
		/// PromotionId 7 gives true, 5 with 5 gives false, and 0 gives false whatever PromotionId
		/// is. It has no JsonIgnore, so Newtonsoft writes it out when serializing.
		/// </summary>
		public bool AllowFavoriting => BenefitId != PromotionId && BenefitId != 0;

		public string SyndicatorRefId
		{
			get => syndicatorRefId;
			set
			{
				if (string.Equals(syndicatorRefId, value, StringComparison.Ordinal))
				{
					return;
				}

				syndicatorRefId = value;
				OnPropertyChanged(PropArgs.SyndicatorRefId);
			}
		}

		public long SyndicatedOfferId
		{
			get => syndicatedOfferId;
			set
			{
				if (syndicatedOfferId == value)
				{
					return;
				}

				syndicatedOfferId = value;
				OnPropertyChanged(PropArgs.SyndicatedOfferId);
			}
		}

		public bool IsClipped
		{
			get => isClipped;
			set
			{
				if (isClipped == value)
				{
					return;
				}

				isClipped = value;
				OnPropertyChanged(PropArgs.IsClipped);
			}
		}

		public string DepartmentNameDisplay
		{
			get => departmentNameDisplay;
			set
			{
				if (string.Equals(departmentNameDisplay, value, StringComparison.Ordinal))
				{
					return;
				}

				departmentNameDisplay = value;
				OnPropertyChanged(PropArgs.DepartmentNameDisplay);
			}
		}

		public bool IsLocked
		{
			get => isLocked;
			set
			{
				if (isLocked == value)
				{
					return;
				}

				isLocked = value;
				OnPropertyChanged(PropArgs.IsLocked);
			}
		}

		public string ImageSource
		{
			get => imageSource;
			set
			{
				if (string.Equals(imageSource, value, StringComparison.Ordinal))
				{
					return;
				}

				imageSource = value;
				OnPropertyChanged(PropArgs.ImageSource);
			}
		}

		public string LockedOfferMessage
		{
			get => lockedOfferMessage;
			set
			{
				if (string.Equals(lockedOfferMessage, value, StringComparison.Ordinal))
				{
					return;
				}

				lockedOfferMessage = value;
				OnPropertyChanged(PropArgs.LockedOfferMessage);
			}
		}

		public string PromotionDetail
		{
			get => promotionDetail;
			set
			{
				if (string.Equals(promotionDetail, value, StringComparison.Ordinal))
				{
					return;
				}

				promotionDetail = value;
				OnPropertyChanged(PropArgs.PromotionDetail);
			}
		}
		#endregion

		#region Calulated Properties

		/// <summary>
		/// Gets the correct favorited text for a <see cref="HsBenefit"/>.
		/// </summary>
		[JsonIgnore]
		public string FavoriteText => IsFavorite == "Y" ? AppResources.Remove_From_Favorites : AppResources.Add_To_Favorites;

		/// <summary>
		/// This is an exact, case-sensitive match on "Y", so null, "N" or "y" all give false. Like
		/// AllowFavoriting, it has no JsonIgnore.
		/// </summary>
		public bool HasFreshProducePerks => FreshProducePerksFlag == "Y";

		#endregion
		#endregion

		/// <summary>
		/// Checks base.Equals first, then each de-serialized property in turn; the string
		/// comparisons use ==, which is ordinal and handles null. Computed properties are left out
		/// because they follow from the compared values.
		/// </summary>
		public bool Equals(HsBenefit other)
		{
			// HsBenefit defines no == operator, so this is a reference check against null.
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			return base.Equals(other)
			       && BenefitId == other.BenefitId
			       && Brand == other.Brand
			       && DepartmentName == other.DepartmentName
			       && DepartmentOrder == other.DepartmentOrder
			       && EffectiveEndDate == other.EffectiveEndDate
			       && FreshProducePerksFlag == other.FreshProducePerksFlag
			       && IsFavorite == other.IsFavorite
			       && ImageUrl == other.ImageUrl
			       && Name == other.Name
			       && PopularOrder == other.PopularOrder
			       && BannerList == other.BannerList
			       && PromotionId == other.PromotionId
			       && SavingsAmount == other.SavingsAmount
			       && IsTileOffer == other.IsTileOffer
			       && UnlockRequired == other.UnlockRequired
			       && UnlockCountRemaining == other.UnlockCountRemaining
			       && IsUnlocked == other.IsUnlocked
			       && IsFirst == other.IsFirst
			       && SyndicatorRefId == other.SyndicatorRefId
			       && SyndicatedOfferId == other.SyndicatedOfferId
			       && IsClipped == other.IsClipped
			       && DepartmentNameDisplay == other.DepartmentNameDisplay
			       && IsLocked == other.IsLocked
			       && ImageSource == other.ImageSource
			       && LockedOfferMessage == other.LockedOfferMessage
			       && PromotionDetail == other.PromotionDetail;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// The types must match exactly, so an instance of a subclass never equals an HsBenefit
			// even when every value is the same, which keeps the comparison symmetric.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			// The type check above guarantees this cast succeeds.
			return Equals((HsBenefit)obj);
		}

		/// <summary>
		/// Combines the base hash with the same properties that Equals compares, so equal instances
		/// hash alike as long as base.Equals and base.GetHashCode agree. Nearly every property has
		/// a public setter. Changing one after the instance is placed in a HashSet, or used as a
		/// dictionary key, changes its hash, and the entry can no longer be found.
		/// </summary>
		public override int GetHashCode()
		{
			HashCode b = new HashCode();
			b.Add(base.GetHashCode());
			b.Add(BenefitId);
			b.Add(Brand);
			b.Add(DepartmentName);
			b.Add(DepartmentOrder);
			b.Add(EffectiveEndDate);
			b.Add(FreshProducePerksFlag);
			b.Add(IsFavorite);
			b.Add(ImageUrl);
			b.Add(Name);
			b.Add(PopularOrder);
			b.Add(BannerList);
			b.Add(PromotionId);
			b.Add(SavingsAmount);
			b.Add(IsTileOffer);
			b.Add(UnlockRequired);
			b.Add(UnlockCountRemaining);
			b.Add(IsUnlocked);
			b.Add(IsFirst); 
			b.Add(SyndicatorRefId);
			b.Add(SyndicatedOfferId);
			b.Add(IsClipped);
			b.Add(DepartmentNameDisplay);
			b.Add(IsLocked);
			b.Add(ImageSource);
			b.Add(LockedOfferMessage);
			b.Add(PromotionDetail);
			return b.ToHashCode();
		}
	}
}
