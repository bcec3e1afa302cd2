/*
 * Holds the bindable display data for one promotion entry: two text lines, an image, a selection
 * command and an AdditionalOptionsEnum value. Each setter raises a change notification only when
 * the value actually differs.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

public class PromotionItemViewModel : BaseModel
{
    string text1;
    public string Text1
    {
        get => text1;
        set
        {
            // This is an ordinal string comparison, so a change in letter case alone still raises
            // a notification.
            if (string.Equals(text1, value))
            {
                return;
            }
            text1 = value;
            OnPropertyChanged();
        }
    }

    string text2;
    public string Text2
    {
        get => text2;
        set
        {
            if (string.Equals(text2, value))
            {
                return;
            }
            text2 = value;
            OnPropertyChanged();
        }
    }

    ImageSource image;
    public ImageSource Image
    {
        get => image;
        set
        {
            if (Equals(image, value))
            {
                return;
            }
            image = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each entry carries its own command, which gets the selection.
    /// </summary>
    ICommand itemSelectedCommand;
    public ICommand ItemSelectedCommand
    {
        get => itemSelectedCommand;
        set
        {
            if (Equals(itemSelectedCommand, value))
            {
                return;
            }
            itemSelectedCommand = value;
            OnPropertyChanged();
        }
    }

    AdditionalOptionsEnum additionalOptionsEnum;
    /// <summary>
    /// The property name keeps its doubled Enum suffix, so any binding has to use it exactly as
    /// written.
    /// </summary>
    public AdditionalOptionsEnum AdditionalOptionsEnumEnum
    {
        get => additionalOptionsEnum;
        set
        {
            if (additionalOptionsEnum == value)
            {
                return;
            }
            additionalOptionsEnum = value;
            OnPropertyChanged();
        }
    }
}
