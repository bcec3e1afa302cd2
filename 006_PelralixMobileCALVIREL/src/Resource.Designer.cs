namespace Pelralix.Mobile.Calvirel
{
    public class Resource : _Microsoft.Android.Resource.Designer.ResourceConstant
    {
    }
}
