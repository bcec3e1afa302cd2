/*
 * Which way the camera faces: WorldFacing, UserFacing or Unspecified.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum CameraPosition
    {
        WorldFacing,
        UserFacing,
        Unspecified
    }
}
