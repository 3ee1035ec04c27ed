/*
 * Lets the user pick a reading guide from GuideManager's list and stores the choice as the
 * CurrentGuide setting. On a first run, flagged by the first extra, it opens MainActivity.
 * Otherwise it loads the guide into BibleController and goes back to the previous screen.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Widget;
using Android.Views;
using GarbeFen.Model;
using GarbeFen.Manager;
using GarbeFen.Android.Adapters;
using Android.Content.PM;
using Ralnevex.Settings;

namespace GarbeFen.Android {
    /// <summary>
    /// NoHistory drops this screen from the back stack once the user leaves it.
    /// </summary>
    [Activity (Label = "Guias", Theme = "@style/AppTheme", NoHistory = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class GuidesActivity : Activity {
        ListView lvGuides;
        GuideListAdapter glAdapter;
        
        public GuidesActivity ()
            : base() {
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.ChooseGuide);
            lvGuides = (ListView)FindViewById (Resource.Id.lvGuides);
            glAdapter = new GuideListAdapter (this, GuideManager.GuideList);
            glAdapter.BibleGuideChoosed += HandleBibleGuideChoosed;
            lvGuides.Adapter = glAdapter;
        }

        void HandleBibleGuideChoosed (object sender, BibleGuideInfo e)
        {
            AppSettings.SetString ("CurrentGuide", e.File);
            if (Intent != null && Intent.GetBooleanExtra ("first", false)) {
				// Marks the guide-change prompt as shown, so MainActivity does not offer it right
				// after a first-run choice.
				AppSettings.SetBool("ShowedGuideChangeOption", true);
                StartActivity (typeof(MainActivity));
            } else {
                BibleController.Instance.LoadGuide (e.File);
                OnBackPressed ();
            }
			AppSettings.Save ();
        }
    }
}
