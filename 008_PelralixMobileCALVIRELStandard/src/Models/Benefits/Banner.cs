#region
using Newtonsoft.Json;
using Color = Microsoft.Maui.Graphics.Color;
using Colors = Microsoft.Maui.Graphics.Colors;
#endregion

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	/// <summary>
	/// Banner model for a promotional banner
	/// </summary>
	public class Banner : BaseModel
	{
		private long id;
		private string imageUrl;
		private string name;
		private string produceOnlyFlag;
		private Color borderColor;
		private bool isSelected;

		/// <summary>
		/// Default constructor
		/// </summary>
		public Banner()
		{
			// IsSelected is always false while the constructor runs, so every banner starts with a
			// gray border. This uses the same expression as OnIsSelectedChanged so the two stay in
			// agreement.
			BorderColor = IsSelected ? Color.FromArgb("#127BA1") : Colors.Gray;
		}

		/// <summary>
		/// Id of this banner 
		/// </summary>
		public long Id
		{
			get => id;
			set
			{
				if (id == value)
				{
					return;
				}

				id = value;
				OnPropertyChanged(PropArgs.Id);
			}
		}

		/// <summary>
		/// URL of the image that goes with the banner
		/// </summary>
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
				// HelpText is formatted from Name and has no setter, so a Name change must raise
				// HelpText as well.
				OnPropertyChanged(PropArgs.HelpText);
				OnPropertyChanged(PropArgs.Name);
			}
		}

		public string ProduceOnlyFlag
		{
			get => produceOnlyFlag;
			set
			{
				if (string.Equals(produceOnlyFlag, value, StringComparison.Ordinal))
				{
					return;
				}

				produceOnlyFlag = value;
				OnPropertyChanged(PropArgs.ProduceOnlyFlag);
			}
		}

		/// <summary>
		/// The border color of the banner; when tapped it should be Blue (#127BA1) to show it is selected; otherwise it should be gray
		/// </summary>
		[JsonIgnore]
		public Color BorderColor
		{
			get => borderColor;
			set
			{
				if (Equals(borderColor, value))
				{
					return;
				}

				borderColor = value;
				OnPropertyChanged(PropArgs.BorderColor);
			}
		}

		/// <summary>
		/// Used to let the UI know if this banner is currently selected or not
		/// </summary>
		[JsonIgnore]
		public bool IsSelected
		{
			get => isSelected;
			set
			{
				if (isSelected == value)
				{
					return;
				}

				isSelected = value;
				// BorderColor is updated before IsSelected is raised, so IsSelected handlers
				// already see the matching color.
				OnIsSelectedChanged();
				OnPropertyChanged(PropArgs.IsSelected);
			}
		}

		/// <summary>
		/// Fired when IsSelected is changed so we can make sure the BorderColor is in sync
		/// </summary>
		private void OnIsSelectedChanged()
		{
			// Only a real change of IsSelected reaches this method, so the border color follows
			// selection.
			BorderColor = IsSelected ? Color.FromArgb("#127BA1") : Colors.Gray;
		}

		/// <summary>
		/// Help text for a banner when turning on talkback on a Android device
		/// </summary>
		[JsonIgnore]
		public string HelpText => string.Format(AppResources.Banner_HelpText, Name);
	}
}
