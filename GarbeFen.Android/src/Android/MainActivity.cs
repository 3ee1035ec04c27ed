/*
 * Home screen that lists the current guide's days up to today, newest first. Each day is a date
 * header followed by its chapter cards, which show read state. OnCreate sets up the file and
 * settings services and wires the list click. OnStart rebuilds the list each time the screen
 * becomes visible, so marks made in BibleReadActivity and a guide changed in GuidesActivity appear
 * on return. Tapping a chapter opens BibleReadActivity with the day number and the chapter's
 * position within that day.
 */
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using GarbeFen.Android.Adapters;
using GarbeFen.Android.Model;
using GarbeFen.Model;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System;
using Android.OS;

namespace GarbeFen.Android {

    [Activity (Theme="@style/AppTheme", ConfigurationChanges=ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : Activity {

        BibleController rController; 			
        DailyGuideAdapter dailyAdapter;
        ListView lvDays;
        LinearLayout menu;
        Button DiscartMenu;
        
        public MainActivity()
            : base() {
        }

        protected override void OnStart ()
        {		
            base.OnStart ();
            DateTime startDate;
            // The annual.gd guide counts its days from the first of January; any other guide
            // counts from the first of March.
            if (rController.Guide.File == "annual.gd")
                startDate = new DateTime(DateTime.Now.Year, 1, 1);
            else
                startDate = new DateTime(DateTime.Now.Year, 3, 1);
            // Only days already reached are listed: a day's number must not exceed today's day of
            // the year minus the start's. For example, with the start on day 60 and today on day
            // 69, days numbered up to 9 are shown. Before the start date the difference is
            // negative.
            var days = rController.Guide.Days.Where(p => p.Day <= (DateTime.Now.DayOfYear - startDate.DayOfYear)).OrderByDescending (p => p.Day).ToList ();
            var list = new List<DailyGuideListItem> ();
            foreach (var day in days) {
                list.Add (new DailyGuideListItem () { Title = startDate.AddDays(day.Day).ToLongDateString(), isSection = true, Day = day.Day });
                // index is the chapter's position within its day. BibleReadActivity uses it to
                // index the day's chapters, and GuideRead uses it to track reads.
                var index = 0;
                foreach (var chapter in day.Chapters) {
                    try {
                        list.Add (new DailyGuideChapterListItem () { 
                            Title = chapter.Book.Name + " " + chapter.Description,
                            Content = chapter.Book.Chapters [chapter.Chapter - 1].Verses [0],
                            Book = chapter.Book,
                            Chapter = chapter,
                            Day = day.Day,
                            HadRead = rController.GuideRead.HasRead ((short)day.Day, (byte)index),
                            ItemIndex = index++
                        });
                    } catch (Exception ex) {
                        // The index still advances when an item fails to build, so later chapters
                        // keep their true position within the day.
                        index++;
                        Console.WriteLine (ex.Message);
                    }
                }
            }
			
            dailyAdapter = new DailyGuideAdapter (this, list);
            lvDays.Adapter = dailyAdapter;

			if (!Ralnevex.Settings.AppSettings.GetBool ("ShowedGuideChangeOption")) {
				var alert = new AlertDialog.Builder(this);
				alert.SetTitle(Resource.String.guidechangealerttitle);
				alert.SetMessage(Resource.String.guidechangealertmessage);
				alert.SetPositiveButton(Resource.String.yes, (p, z) => {
					ShowGuides(null);
				});
				alert.SetNegativeButton(Resource.String.no, (p, z) => {});
				alert.Show();
				// The prompt is recorded as shown as soon as it appears, whatever the answer, so
				// it is not offered again.
				Ralnevex.Settings.AppSettings.SetBool ("ShowedGuideChangeOption", true);
				Ralnevex.Settings.AppSettings.Save ();
			}
        }
               
        protected override void OnCreate (Bundle bundle)
        {
            // The file and settings services are set up first so they are ready when the
            // controller is fetched and OnStart reads settings.
            IO.FileManager.Init (this);
            IO.AppSettings.Init (this);
            Com.Flurry.Android.FlurryAgent.Init (this, "FLURRY_API_KEY");
            base.OnCreate (bundle);
            this.SetContentView (Resource.Layout.Main);
            lvDays = FindViewById (Resource.Id.lvDays) as ListView;
            menu = FindViewById (Resource.Id.llMenu) as LinearLayout;
            DiscartMenu = FindViewById (Resource.Id.btDiscartMenu) as Button;
            lvDays.ItemClick += DayClicked;
            rController = BibleController.Instance;
        }
		
        void DayClicked (object sender, AdapterView.ItemClickEventArgs e)
        {
            var dayAdapter = lvDays.Adapter as DailyGuideAdapter;
            // e.Id equals the row position because DailyGuideAdapter returns the position as the
            // item id.
            var item = dayAdapter.Guide [(int)e.Id];
            if (!item.isSection) {
                var chapter = item as DailyGuideChapterListItem;
                var i = new Intent (this, typeof (BibleReadActivity));
                i.PutExtra ("day", chapter.Day);
                i.PutExtra ("chapter", chapter.ItemIndex);
                StartActivity (i);
            }
        }

        [Java.Interop.Export ("ShowAbout")]
        public void ShowAbout (View view)
        {
            StartActivity (typeof(AboutActivity));
        }

        [Java.Interop.Export ("ShowMenu")]
        public void ShowMenu (View view)
        {
            // The menu and its dismiss button are toggled together, so both are shown or both are
            // gone.
            DiscartMenu.Visibility = menu.Visibility = 
				(menu.Visibility == ViewStates.Visible) ? ViewStates.Gone : ViewStates.Visible;
        }

        [Java.Interop.Export ("ShowGuides")]
        public void ShowGuides (View view)
        {
            StartActivity (typeof(GuidesActivity));
        }
    }
}
