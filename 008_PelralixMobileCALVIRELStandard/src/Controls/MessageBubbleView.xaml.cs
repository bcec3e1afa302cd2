/*
 * Defines a compiled-XAML content view whose bindable properties carry two texts, font settings, a
 * corner radius, border and text colors, and separate header and body styles. Each CLR property
 * reads through GetValue and casts to its declared type. Each setter compares the incoming value
 * with the current one and returns early when they match. Otherwise it stores the value with
 * SetValue and then raises a change notification under the property's name. The constructor only
 * loads the paired markup.
 */
using Pelralix.Mobile.CALVIREL.Standard.Views;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageBubbleView : BaseContentView
    {
        /// <summary>
        /// This is the only registration with an explicit default. The others pass none, so
        /// FontFamily, the texts, the colors and the styles start as null.
        /// </summary>
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(MessageBubbleView), FontAttributes.None);

        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(MessageBubbleView));

        public static readonly BindableProperty Text1Property = BindableProperty.Create("Text1", typeof(string), typeof(MessageBubbleView));

        public static readonly BindableProperty Text2Property = BindableProperty.Create("Text2", typeof(string), typeof(MessageBubbleView));

        /// <summary>
        /// This is a single double rather than a per-corner value, and with no default passed it
        /// starts at 0.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(double), typeof(MessageBubbleView));

        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(MessageBubbleView));

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(MessageBubbleView));

        public static readonly BindableProperty HeaderStyleProperty = BindableProperty.Create("HeaderStyle", typeof(Style), typeof(MessageBubbleView));

        public static readonly BindableProperty BodyStyleProperty = BindableProperty.Create("BodyStyle", typeof(Style), typeof(MessageBubbleView));

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set
            {
                // The guard skips the write and notification when nothing changes. For example,
                // setting Bold while the value is already Bold does nothing, but changing Bold to
                // Bold | Italic differs and goes through.
                if (FontAttributes == value)
                {
                    return;
                }
                SetValue(FontAttributesProperty, value);
                OnPropertyChanged("FontAttributes");
            }
        }

        public string FontFamily
        {
            get { return (string)GetValue(FontFamilyProperty); }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent, so "Serif"
                // replacing "serif" still counts as a change, while two nulls compare equal and
                // return early. Text1 and Text2 use the same rule.
                if (string.Equals(FontFamily, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(FontFamilyProperty, value);
                OnPropertyChanged("FontFamily");
            }
        }

        public string Text1
        {
            get { return (string)GetValue(Text1Property); }
            set
            {
                if (string.Equals(Text1, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(Text1Property, value);
                OnPropertyChanged("Text1");
            }
        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set
            {
                if (string.Equals(Text2, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(Text2Property, value);
                OnPropertyChanged("Text2");
            }
        }

        public double CornerRadius
        {
            get { return (double)GetValue(CornerRadiusProperty); }
            set
            {
                // This is exact floating-point equality: assigning 4.0 over 4.0 returns early. NaN
                // never equals itself, so assigning NaN always reaches SetValue.
                if (CornerRadius == value)
                {
                    return;
                }
                SetValue(CornerRadiusProperty, value);
                OnPropertyChanged("CornerRadius");
            }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set
            {
                if (BorderColor == value)
                {
                    return;
                }
                SetValue(BorderColorProperty, value);
                OnPropertyChanged("BorderColor");
            }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set
            {
                if (TextColor == value)
                {
                    return;
                }
                SetValue(TextColorProperty, value);
                OnPropertyChanged("TextColor");
            }
        }

        public Style HeaderStyle
        {
            get { return (Style)GetValue(HeaderStyleProperty); }
            set
            {
                // The static object.Equals returns true when both sides are null and otherwise
                // defers to the current style's Equals, so clearing an already empty style is a
                // no-op. BodyStyle behaves the same way.
                if (Equals(HeaderStyle, value))
                {
                    return;
                }
                SetValue(HeaderStyleProperty, value);
                OnPropertyChanged("HeaderStyle");
            }
        }

        public Style BodyStyle
        {
            get { return (Style)GetValue(BodyStyleProperty); }
            set
            {
                if (Equals(BodyStyle, value))
                {
                    return;
                }
                SetValue(BodyStyleProperty, value);
                OnPropertyChanged("BodyStyle");
            }
        }

        public MessageBubbleView()
        {
            // Builds the visual tree from the paired XAML, which the XamlCompilation attribute on
            // the class compiles ahead of time.
            InitializeComponent();
        }
    }
}
