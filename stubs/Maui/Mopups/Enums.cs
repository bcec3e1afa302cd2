// Stand-in for the Mopups package's enums (see README): where a scale animation moves a popup's
// content in from and out to, and the sides that keep the device's padding.
namespace Mopups.Enums;

public enum MoveAnimationOptions { Center, Left, Right, Top, Bottom }

[Flags]
public enum PaddingSide { Left = 1, Top = 2, Right = 4, Bottom = 8, All = Left | Top | Right | Bottom }
