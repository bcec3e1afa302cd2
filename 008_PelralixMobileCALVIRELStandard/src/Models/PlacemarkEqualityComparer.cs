/*
 * Treats two Placemark objects as equal when their FeatureName strings match ordinally, and hashes
 * on FeatureName to stay consistent with that.
 */
using System.Collections.Generic;
using Microsoft.Maui.Devices.Sensors;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Placemark equality comparer.
/// </summary>
public class PlacemarkEqualityComparer : IEqualityComparer<Placemark>
{
    public bool Equals(Placemark x, Placemark y)
    {
        // A null x is never equal, even to a null y.
        if (x is null)
            return false;

        return ReferenceEquals(x, y) || (y is not null && string.Equals(x.FeatureName, y.FeatureName));
    }

    public int GetHashCode(Placemark obj)
    {
        return obj.FeatureName == null ? 0 : obj.FeatureName.GetHashCode();
    }
}
