/*
 * First-run welcome screen. Its LetsGo button, wired from the layout, records that the welcome was
 * seen and opens the guide picker as a first run.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using GarbeFen;
using Android.Preferences;
using Android.Views;
using Android.Widget;

namespace GarbeFen.Android
{
    [Activity(Label="@string/hello", Theme="@style/AppTheme", NoHistory=true, ScreenOrientation=ScreenOrientation.Portrait)]
    public class WelcomeActivity : Activity {
        
        public WelcomeActivity () : base () 
        {
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            this.SetContentView (Resource.Layout.Welcome);
        }

        [Java.Interop.Export("LetsGo")]
        public void LetsGo (View view) {
            // The flag is written straight to the default shared preferences, the same store
            // AppSettings reads, so SplashActivity sees beingwelcome on the next launch.
            var sp = PreferenceManager.GetDefaultSharedPreferences (this);
            var spe = sp.Edit ();
            spe.PutBoolean ("beingwelcome", true);
            spe.Commit ();
            var intent = new Intent (this, typeof (GuidesActivity));
            intent.PutExtra ("first", true);
            StartActivity (intent);
        }
    }
}
