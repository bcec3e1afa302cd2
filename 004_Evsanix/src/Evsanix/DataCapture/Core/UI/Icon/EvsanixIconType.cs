/*
 * Lists the icon kinds: arrows and chevrons for four directions; check, X, exclamation and
 * question marks; item and stock markers; stars; and print.
 */
namespace Evsanix.DataCapture.Core.UI.Icon
{
    public enum EvsanixIconType
    {
        ArrowUp,
        ArrowDown,
        ArrowLeft,
        ArrowRight,
        Checkmark,
        ChevronDown,
        ChevronLeft,
        ChevronRight,
        ChevronUp,
        ExclamationMark,
        ExpiredItem,
        FragileItem,
        InspectItem,
        LowStock,
        Print,
        QuestionMark,
        StarFilled,
        StarHalfFilled,
        StarOutlined,
        ToPick,
        WrongItem,
        XMark
    }
}
