namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles;

public partial class BaseStyle : ResourceDictionary {

}
