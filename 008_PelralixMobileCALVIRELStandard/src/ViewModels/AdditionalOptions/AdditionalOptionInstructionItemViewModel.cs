/*
 * Holds the display state of one step in an instructions list: an image, several text fragments, a
 * label style, an optional link and up to two commands. Each settable property compares the
 * incoming value with its field and calls OnPropertyChanged with its own name only when they
 * differ, so assigning the same value again raises nothing. The instructions view model fills
 * these items in object initializers and points their commands at its item-details handler, which
 * reads Url.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions
{
    public class AdditionalOptionInstructionItemViewModel : Models.BaseModel
    {
        #region Private Fields

        private int _id;
        private string _actionText1;
        private string _actionText1Suffix;
        private string _actionText2;
        private string _actionText2Suffix;
        private string _bodyText;
        private ImageSource _image;
        private Style _labelStyle;
        private ICommand _actionCommand;
        private ICommand _actionCommand2;

        #endregion
        #region Public Properties
        /// <summary>
        /// Position of the step in its list; the instructions view model assigns 0 through 4 in
        /// display order.
        /// </summary>
        public int Id
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }
        public string ActionText1
        {
            get => _actionText1;
            set
            {
                // Ordinal comparison treats two nulls as equal, so null to null raises nothing,
                // while null to an empty string counts as a change and notifies.
                if (string.Equals(_actionText1, value, StringComparison.Ordinal))
                    return;

                _actionText1 = value;
                OnPropertyChanged(nameof(ActionText1));
            }
        }

        public string ActionText1Suffix
        {
            get => _actionText1Suffix;
            set
            {
                if (string.Equals(_actionText1Suffix, value, StringComparison.Ordinal))
                    return;

                _actionText1Suffix = value;
                OnPropertyChanged(nameof(ActionText1Suffix));
            }
        }

        public string ActionText2
        {
            get => _actionText2;
            set
            {
                if (string.Equals(_actionText2, value, StringComparison.Ordinal))
                    return;

                _actionText2 = value;
                OnPropertyChanged(nameof(ActionText2));
            }
        }

        public string ActionText2Suffix
        {
            get => _actionText2Suffix;
            set
            {
                if (string.Equals(_actionText2Suffix, value, StringComparison.Ordinal))
                    return;

                _actionText2Suffix = value;
                OnPropertyChanged(nameof(ActionText2Suffix));
            }
        }

        public string BodyText
        {
            get => _bodyText;
            set
            {
                if (string.Equals(_bodyText, value, StringComparison.Ordinal))
                    return;

                _bodyText = value;
                OnPropertyChanged(nameof(BodyText));
            }
        }

        public ImageSource Image
        {
            get => _image;
            set
            {
                // object.Equals falls back to reference equality unless the type overrides it, so
                // a new ImageSource instance with the same content still notifies.
                if (Equals(_image, value))
                    return;

                _image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        public Style LabelStyle
        {
            get => _labelStyle;
            set
            {
                if (Equals(_labelStyle, value))
                    return;

                _labelStyle = value;
                OnPropertyChanged(nameof(LabelStyle));
            }
        }

        /// <summary>
        /// Init-only, so it is set once in an object initializer and never raises a change
        /// notification; the item-details handler opens it only when it is not blank.
        /// </summary>
        public string Url { get; init; }

        /// <summary>
        /// The two action commands sit behind the two action text fragments; steps that only set
        /// BodyText leave both commands null.
        /// </summary>
        public ICommand Action1Command
        {
            get => _actionCommand;
            set
            {
                if (Equals(_actionCommand, value))
                    return;

                _actionCommand = value;
                OnPropertyChanged(nameof(Action1Command));
            }
        }
        public ICommand Action2Command
        {
            get => _actionCommand2;
            set
            {
                if (Equals(_actionCommand2, value))
                    return;

                _actionCommand2 = value;
                OnPropertyChanged(nameof(Action2Command));
            }
        }
        #endregion
    }
}
