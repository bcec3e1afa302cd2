/*
 * Builds the page for additional-option instructions and gives its instructions list a code-built
 * item template. The constructor first loads the XAML-defined controls and then attaches the
 * template. Each list item is drawn as a card inside a padded wrapper. The card has a fixed-height
 * image row above a white text area holding a bold title and a body text. Typed bindings read
 * those three values from an AdditionalOptionInstructionItemViewModel.
 */
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdditionalOptionsInstructionPage : BaseContentPage
    {
        public AdditionalOptionsInstructionPage()
        {
            InitializeComponent();
            
            // This must run after InitializeComponent, because instructionsListView is only
            // assigned there.
            SetDataTemplate();
        }

        /// <summary>
        /// The lambda is a factory that the list view calls for each cell it creates, so every item
        /// receives its own control tree rather than sharing one.
        /// </summary>
        private void SetDataTemplate()
        {
            this.instructionsListView.ItemTemplate = new DataTemplate(() =>
            {
                var parentStackLayout = new StackLayout
                    {
                        Padding = 4,
                        Margin = 1
                    };

                // Each channel of 0.98039216 is 250/255, giving an opaque off-white (250, 250,
                // 250) that matches the image area's background below.
                var outerCardBorder = new Border
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Margin = 1,
                    BackgroundColor = new Microsoft.Maui.Graphics.Color(0.98039216f, 0.98039216f, 0.98039216f, 1f),
                    VerticalOptions = LayoutOptions.Start
                };
                // The RoundedFrame style is looked up by key and reapplied if that resource
                // changes. Values set locally above take precedence over the style's setters.
                outerCardBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");

                // INNER GRID
                var innerGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto }, // image
                        new RowDefinition { Height = GridLength.Auto }  // instructions
                    },
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                // ROW 1
                var imageParentStackLayout = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    HeightRequest = 100,
                    BackgroundColor = new Microsoft.Maui.Graphics.Color(0.98039216f, 0.98039216f, 0.98039216f, 1f),
                    Margin = 0,
                    Padding = 0
                };
                // Row 0 holds the image area at a fixed height of 100. AspectFit scales images of
                // any size to fit inside it without cropping, so the image row stays 100 tall.
                Grid.SetRow(imageParentStackLayout, 0);

                var img = new Image
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.AspectFit
                };
                // The list view sets each cell's BindingContext to its item, so this typed binding
                // shows that item's Image value.
                img.SetBinding(Image.SourceProperty, static (Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions.AdditionalOptionInstructionItemViewModel vm) => vm.Image);
                imageParentStackLayout.Children.Add(img);
                innerGrid.Children.Add(imageParentStackLayout);

                // ROW 2
                var instructionsStackLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Spacing = 0,
                    BackgroundColor = Colors.White,
                    Margin = 0,
                    Padding = 0
                };
                // Both rows are Auto, so a card is 100 units for the image plus the measured
                // height of this text stack.
                Grid.SetRow(instructionsStackLayout, 1);

                var titleLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
                    VerticalOptions = LayoutOptions.Fill,
                    FontAttributes = FontAttributes.Bold,
                    Margin = new Thickness(0,8),
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Text colour and the bold style come from dynamic resources. The FontSize and
                // FontAttributes set above are local values and win over matching style setters.
                titleLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "BoldFontStyle");

                titleLabel.SetBinding(Label.TextProperty, static (Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions.AdditionalOptionInstructionItemViewModel vm) => vm.Title);
                instructionsStackLayout.Children.Add(titleLabel);

                var bodyLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalOptions = LayoutOptions.Fill,
                    Margin = new Thickness(0,8),
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Only the style is dynamic here. The Small named font size stays as the local
                // value.
                bodyLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyTextStyle");

                instructionsStackLayout.Children.Add(bodyLabel);
                // Binding after adding the label is harmless, because BodyText is resolved
                // whenever the cell's BindingContext is set.
                bodyLabel.SetBinding(Label.TextProperty, static (Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions.AdditionalOptionInstructionItemViewModel vm) => vm.BodyText);                

                innerGrid.Children.Add(instructionsStackLayout);

                outerCardBorder.Content = innerGrid;

                parentStackLayout.Children.Add(outerCardBorder);
                // This padded StackLayout is the cell root handed back to the list view. Its
                // padding of 4 spaces the cards apart.
                return parentStackLayout;
            });
        }
    }
}
