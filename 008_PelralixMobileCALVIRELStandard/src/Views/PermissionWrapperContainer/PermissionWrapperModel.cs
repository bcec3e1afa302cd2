/*
 * Holds the bindable values of a screen: title, helper text, a graphic, a main and a skip command
 * with their labels, a skip visibility flag and a header image; each setter stores a changed value
 * and then calls the inherited OnPropertyChanged, returning early without it when the value is
 * equal.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PermissionWrapperContainer
{
    public class PermissionWrapperModel : BaseModel
    {
		private string pageTitle;
		public string PageTitle
		{
			get { return pageTitle; }
			set
			{
				// Ordinal comparison counts case or culture variants as changes; null to null
				// returns early with no notification.
				if (String.Equals(pageTitle, value, StringComparison.Ordinal)) { return; }

				pageTitle = value;
				OnPropertyChanged();
			}
		}

		private string helperText;
		public string HelperText
		{
			get { return helperText; }
			set
			{
				if (String.Equals(helperText, value, StringComparison.Ordinal)) { return; }

				helperText = value;
				OnPropertyChanged();
			}
		}

		private ImageSource pageGraphicImageSource;
		public ImageSource PageGraphicImageSource
		{
			get { return pageGraphicImageSource; }
			set
			{
				// Object.Equals treats two nulls as equal and otherwise uses the image's own
				// Equals, so reassigning the same instance raises nothing.
				if (Object.Equals(pageGraphicImageSource, value)) { return; }

				pageGraphicImageSource = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Stays null until assigned, so a bound control has no command before then.
		/// </summary>
		ICommand pageCommand;
		public ICommand PageCommand
		{
			get { return pageCommand; }
			set
			{
				if (Object.Equals(pageCommand, value)) { return; }

				pageCommand = value;
				OnPropertyChanged();
			}
		}

		private string pageCommandText;
		public string PageCommandText
		{
			get { return pageCommandText; }
			set
			{
				if (String.Equals(pageCommandText, value, StringComparison.Ordinal)) { return; }

				pageCommandText = value;
				OnPropertyChanged();
			}
		}

		ICommand skipCommand;
		public ICommand SkipCommand
		{
			get { return skipCommand; }
			set
			{
				if (Object.Equals(skipCommand, value)) { return; }

				skipCommand = value;
				OnPropertyChanged();
			}
		}

		private string skipCommandText;
		public string SkipCommandText
		{
			get { return skipCommandText; }
			set
			{
				if (String.Equals(skipCommandText, value, StringComparison.Ordinal)) { return; }

				skipCommandText = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Defaults to false, so the skip action starts hidden.
		/// </summary>
		bool isSkipCommandVisible;
		public bool IsSkipCommandVisible
		{
			get { return isSkipCommandVisible; }
			set
			{
				if (isSkipCommandVisible == value) { return; }

				isSkipCommandVisible = value;
				OnPropertyChanged();
			}
		}


		/// <summary>
		/// Set at construction, so each instance starts with this file image even if HeaderImage is
		/// never assigned.
		/// </summary>
		private ImageSource headerImage = ImageSource.FromFile("healthybenefitsheader");
		public ImageSource HeaderImage
		{
			get { return headerImage; }
			set
			{
				if (Object.Equals(headerImage, value)) { return; }

				headerImage = value;
				OnPropertyChanged();
			}
		}

	}
}
