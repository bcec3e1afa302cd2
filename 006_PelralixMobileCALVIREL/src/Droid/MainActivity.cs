/*
 * Hosts the map screen on top of BaseActivity: it initializes the Maps SDK with the latest
 * renderer after base setup and resolves its small icon from the app_icon mipmap.
 */
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.OS;

namespace Pelralix.Mobile.CALVIREL.Droid;

[Activity(Name = "com.pelralix.calvirel.MainActivity")]
public class MainActivity : BaseActivity
{
    override protected void OnCreate(Android.OS.Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        MapsInitializer.Initialize(this, MapsInitializer.Renderer.Latest, null);
    }
    public override void SetSmallIcon()
    {
        if (Resources != null)
        {
            // GetIdentifier returns 0 when no such mipmap exists, leaving _smallIcon at 0.
            _smallIcon = Resources.GetIdentifier("app_icon", "mipmap", PackageName);
        }
    }
}
