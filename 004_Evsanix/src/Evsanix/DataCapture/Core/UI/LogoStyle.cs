/*
 * Two logo styles to choose between: minimal or extended.
 */
namespace Evsanix.DataCapture.Core.UI
{
    public enum LogoStyle
    {
        Minimal,
        Extended
    }
}
