/*
 * Choice between a circle and a square shape for icons.
 */
namespace Evsanix.DataCapture.Core.UI.Icon
{
    public enum EvsanixIconShape
    {
        Circle,
        Square
    }
}
