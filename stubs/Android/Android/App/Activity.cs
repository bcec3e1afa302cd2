// Stand-in for the Android platform (see README): a screen of the app. The host calls its
// lifecycle methods in Android's order (OnCreate, OnPostCreate, OnResume) and OnUserInteraction
// before it hands the activity a touch or a key.
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App;

[Register("android/app/Activity", DoNotGenerateAcw = true)]
public class Activity : Content.Context
{
    public Activity()
    {
    }

    protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public bool IsFinishing { get; private set; }

    public virtual void Finish() => IsFinishing = true;

    protected virtual void OnCreate(Bundle savedInstanceState)
    {
    }

    protected virtual void OnPostCreate(Bundle savedInstanceState)
    {
    }

    protected virtual void OnResume()
    {
    }

    protected virtual void OnNewIntent(Content.Intent intent)
    {
    }

    public virtual void OnUserInteraction()
    {
    }

    /// <summary>Android answers true only after the user has turned the permission down once; the
    /// device asks for none.</summary>
    public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;

    public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
    {
    }

    [Obsolete("deprecated")]
    public virtual void OnBackPressed() => Finish();
}
