namespace Pelralix.Mobile.CALVIREL.Standard;

public partial class Resource: _Microsoft.Android.Resource.Designer.Resource { }
