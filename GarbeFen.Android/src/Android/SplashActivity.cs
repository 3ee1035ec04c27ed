/*
 * Launch screen that routes the user without showing content. Without the beingwelcome flag it
 * opens WelcomeActivity. With the flag but no CurrentGuide, it selects annual.gd when that file is
 * in the documents folder and opens MainActivity; otherwise it opens GuidesActivity as a first
 * run. With a guide already set it goes straight to MainActivity.
 */
using Android.App;
using Android.OS;
using GarbeFen;
using Android.Content;
using GarbeFen.Android.IO;
using Android.Preferences;
using Ralnevex.IO;

namespace GarbeFen.Android
{
    /// <summary>
    /// MainLauncher makes this the app's entry point, and NoHistory keeps Back from returning to
    /// it.
    /// </summary>
    [Activity(Label="@string/app_name", Theme="@style/Theme.Splash", MainLauncher=true, NoHistory=true)]
    public class SplashActivity : Activity
    {
        public SplashActivity () : base ()
        {
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            GarbeFen.Android.IO.AppSettings.Init (Application.Context);
            GarbeFen.Android.IO.FileManager.Init (Application.Context);
			
            if (Ralnevex.Settings.AppSettings.GetBool ("beingwelcome")) {
                if (Ralnevex.Settings.AppSettings.GetString ("CurrentGuide") == null) {
					
                    if (Ralnevex.IO.FileManager.FileExists (Ralnevex.IO.FileManager.GetDocumentFile ("annual.gd"))) {
                        Ralnevex.Settings.AppSettings.SetString ("CurrentGuide", "annual.gd");
                        Ralnevex.Settings.AppSettings.Save ();
                        StartActivity (typeof (MainActivity));
                    } else {
                        var intent = new Intent (this, typeof (GuidesActivity));
                        intent.PutExtra ("first", true);
                        StartActivity (intent);
                    }
                } else
                    StartActivity (typeof (MainActivity));
            } else
                StartActivity (typeof (WelcomeActivity));
        }
    }
}
