/*
 * Shows the About layout on a portrait-locked screen with the app theme. MainActivity's ShowAbout
 * opens it, and it does nothing beyond setting its content view.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using GarbeFen.Manager;
using Android.Views;

namespace GarbeFen.Android
{
    [Activity(Label="Sobre", Theme="@style/AppTheme", ScreenOrientation=ScreenOrientation.Portrait)]
    public class AboutActivity : Activity
    {
        public AboutActivity () 
            : base ()
        {
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.About);
        }
    }
}
