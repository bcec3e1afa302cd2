/*
 * Builds a resource dictionary of label styles, templates, setter-less styles, font aliases,
 * margins and sizes that markup looks up by key. The constructor first calls Initialize, which
 * attaches one merged dictionary holding eight fully defined label styles. It then adds every
 * other entry directly to this dictionary. Lookups search this dictionary's own entries before its
 * merged dictionaries, so a direct key would hide a merged style of the same name; none of the
 * shown keys overlap. Every entry is keyed, so none of them styles a control unless markup names
 * its key.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles;
[XamlFilePath("Resources/Styles/BaseStyle.xaml")]
public partial class BaseStyle : ResourceDictionary
{
/// <summary>
/// The order of the Add calls does not affect lookups, but every key must be unique within this
/// dictionary. ResourceDictionary.Add throws an ArgumentException for a key already present, so a
/// repeated name, including one inside the key arrays below, fails construction.
/// </summary>
public BaseStyle() {
	// Runs first so the merged styles are attached before any direct entry. The merged dictionary
	// keeps its own keys, so a name shared with a direct entry would not throw; the direct entry
	// would shadow it.
	Initialize();
	// Each factory is called once here, so every lookup of the key returns that same object.
	Add("LocationTemplate", CreatePlacemarkAddressTemplate());
	Add("StoreFinderListTemplate", CreateStoreTemplate());
	// These styles target Label but have no setters. A reference to one of their keys resolves,
	// and the label keeps its default property values.
	Add("RegularTextStyle", new Style(typeof(Label)));
	// Each name in the array gets its own new Style instance.
	foreach (var key in new[] { "PageTitle", "PageSubTitle", "PageSubTitleNoMargin", "SmallLabelStyle", "BodyTextStyle", "BoldFontStyle" })
		Add(key, new Style(typeof(Label)));
	// TargetType is Span rather than Label.
	Add("LinkSpanStyle", new Style(typeof(Span)));
	// TargetType is Border. Like the styles above, it has no setters.
	Add("RoundedFrameBasic", new Style(typeof(Border)));
	// Three setter-less Button styles, each its own instance.
	foreach (var key in new[] { "PrimaryButtonStyle", "SecondaryButtonStyle", "InstructionBodyButtonStyle" })
		Add(key, new Style(typeof(Button)));
	// The aliases the fonts are registered under at startup.
	Add("Regular", "Regular");
	Add("Bold", "Bold");
	// A single argument applies to all four sides, so this is 2 on each side. SmallMargin gives 5
	// and PageMargin gives 20 in the same way.
	Add("TinyMargin", new Thickness(2));
	Add("SmallMargin", new Thickness(5));
	// Four arguments run left, top, right, bottom, so only the top gets 10. SmallTopMargin below
	// has the same shape with 5. LeftContentMargin gives only the left side 20.
	Add("MediumTopMargin", new Thickness(0, 10, 0, 0));
	Add("PageMargin", new Thickness(20));
	Add("LeftContentMargin", new Thickness(20, 0, 0, 0));
	// Two arguments are horizontal then vertical: 20 on the left and right, 0 on the top and
	// bottom. LeftRightLargeMargin uses 30 the same way.
	Add("LeftRightMargin", new Thickness(20, 0));
	Add("LeftRightLargeMargin", new Thickness(30, 0));
	// Stored as a plain string, like Regular and Bold above, so a FontFamily that references this
	// key receives the alias text itself.
	Add("FontAwesomeSolid", "FontAwesomeSolid");
	Add("SmallTopMargin", new Thickness(0, 5, 0, 0));
	// Added apart from the other button keys but, like them, it has no setters.
	Add("LinkButtonStyle", new Style(typeof(Button)));
	// The d suffix stores a boxed double rather than an int, which matches double-typed layout
	// properties such as HeightRequest.
	Add("PillHeight", 40d);
	// Has the same 5 on every side as SmallMargin, but it is a separate Thickness stored under its
	// own key.
	Add("ListPadding", new Thickness(5));
}

/// <summary>
/// Builds one inline ResourceDictionary and adds it to MergedDictionaries. Nothing is added
/// directly to this dictionary here.
/// </summary>
private void Initialize() {
	// Each of the eight styles wraps by word. Seven align text to the top; the last centers it
	// vertically. They also differ in horizontal alignment, font family, size and attributes, and
	// one adds an underline.
	MergedDictionaries.Add(new global::Microsoft.Maui.Controls.ResourceDictionary {
		{ "TitleStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			// WordWrap breaks long text at word boundaries onto further lines instead of
			// truncating it.
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Center
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			// The font family is given by name and is resolved against the fonts registered with
			// the app.
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Bold"
		},new global::Microsoft.Maui.Controls.Setter {
			// The d suffix makes the boxed value a double, the type of FontSizeProperty. The title
			// is 33, against 17 for most of the paragraph styles.
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 33d
		},new global::Microsoft.Maui.Controls.Setter {
			// Bold attributes are set on top of the bold-named family.
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.Bold
		}}} },
		{ "ParagraphStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			// Paragraph gives left-aligned normal text at 17. ParagraphLeftAligned below has the
			// same six setter values.
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Normal"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 17d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.None
		}}} },
		{ "ParagraphBoldStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			// Matches Paragraph except for the bold family and Bold attributes.
			// ParagraphLeftAlignedBold repeats these exact values.
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Bold"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 17d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.Bold
		}}} },
		{ "Paragraph2StandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			// Paragraph2 centers horizontally and uses the normal family at 21 with Bold
			// attributes. Here the weight comes from FontAttributes, not from the family name.
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Center
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Normal"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 21d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.Bold
		}}} },
		{ "ParagraphLeftAlignedStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Normal"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 17d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.None
		}}} },
		{ "ParagraphLeftAlignedBoldStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Bold"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 17d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.Bold
		}}} },
		{ "UnderlinedParagraphLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			// Starts from Paragraph's six values and adds a seventh setter for text decorations.
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Start
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "TMBe-Normal"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 17d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.None
		},new global::Microsoft.Maui.Controls.Setter {
			// TextDecorations is a flags value, and only Underline is set here.
			Property = global::Microsoft.Maui.Controls.Label.TextDecorationsProperty,
			Value = global::Microsoft.Maui.TextDecorations.Underline
		}}} },
		{ "SanSerifTitleStandardLabelStyle", new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label)) {Setters = {new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.LineBreakModeProperty,
			Value = global::Microsoft.Maui.LineBreakMode.WordWrap
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Center
		},new global::Microsoft.Maui.Controls.Setter {
			// This is the only style here that centers text vertically. It is also the only one
			// whose family falls outside the paired normal and bold names, at size 28.
			Property = global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty,
			Value = global::Microsoft.Maui.TextAlignment.Center
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontFamilyProperty,
			Value = "NotoSans-Regular"
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty,
			Value = 28d
		},new global::Microsoft.Maui.Controls.Setter {
			Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty,
			Value = global::Microsoft.Maui.Controls.FontAttributes.None
		}}} }
	});
}
}
