// The namespace of the expander's models, which ExpanderViewModel imports; the sections it uses are
// declared beside it.
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Expander;
