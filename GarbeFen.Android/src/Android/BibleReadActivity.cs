using Android.App;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using System;
using Android.Content.PM;
using GarbeFen.Model;
using GarbeFen.Manager;
using System.Text;

namespace GarbeFen.Android {
    /// <summary>
    /// Handling screen size and orientation changes here keeps the activity from being recreated on
    /// rotation, so currentChapter and the loaded page survive.
    /// </summary>
    [Activity (Label = "Leitura", Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class BibleReadActivity : Activity {
        WebView web;
        TextView tvBook;
        Button btNext;
        Button btPrevious;
        RelativeLayout rvButtons;
        /// <summary>
        /// This is a position in dayinfo.Chapters, counted from 0, not a Bible chapter number.
        /// </summary>
        int currentChapter;
        GuideDailyInfo dayinfo;
        
        public BibleReadActivity ()
            : base() { 
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            this.SetContentView (Resource.Layout.BibleRead);
            var i = Intent;
            var day = i.GetIntExtra ("day", 0);
            currentChapter = i.GetIntExtra ("chapter", 0);
            // The day extra is used directly as an index into the guide's Days array.
            dayinfo = BibleController.Instance.Guide.Days [day];
            web = (WebView)FindViewById (Resource.Id.wbRead);
            tvBook = (TextView)FindViewById (Resource.Id.tvBookName);
            rvButtons = (RelativeLayout)FindViewById (Resource.Id.rlButtons);
            btNext = (Button)FindViewById (Resource.Id.btNext);
            btPrevious = (Button)FindViewById (Resource.Id.btPrevious);

            // With a single chapter there is nowhere to navigate, so the whole button bar is
            // removed from the layout.
            if (dayinfo.Chapters.Length == 1)
                rvButtons.Visibility = ViewStates.Gone;

            web.SetWebViewClient (new ReadWebClient (this));
            // JavaScript is needed for the link's onclick handler, which hides the link once it is
            // tapped.
            web.Settings.JavaScriptEnabled = true;
            LoadChapterToWebView ();
        }

		public void MarkCurrentChapterAsRead ()
		{
			BibleController.Instance.GuideRead.MarkAsRead ((short)dayinfo.Day, (byte)currentChapter);
		}

        private void LoadChapterToWebView ()
        {
            var info = dayinfo.Chapters [currentChapter];
            var chapter = info.Book.Chapters [info.Chapter - 1];
            var html = new StringBuilder ();

            tvBook.Text = chapter.ToString ();

            html.Append ("<!DOCTYPE html><head><meta name='encoding' content='UTF-8'/><meta name='viewport' content='width=device-width; initial-scale=1.0; maximum-scale=1.0;'><link type='text/css' rel='stylesheet' href='style.css'/></head><html><body>");
            int i = 1;
            foreach (var verse in chapter.Verses) {
                // Verses are numbered from 1 in document order, so the third verse prints as 3.
                html.AppendFormat ("<p><b>{0}</b> {1}</p>", i++, verse);
            }

            if (!BibleController.Instance.GuideRead.HasRead ((short)dayinfo.Day, (byte)currentChapter)) {
                html.Append ("<a href='read://mark' class='read' onclick='this.style.display=\"none\"'>" + GetString (Resource.String.checkasread) + "</a>");
            }
            html.Append ("</body></html>");
			
            // The asset base URL lets the relative style.css link load from the app's assets
            // folder.
            web.LoadDataWithBaseURL ("file:///android_asset/.", html.ToString (),
                                         "text/html",
                                         "utf-8", null);
			
            // Each button is labelled with the neighbouring chapter and hidden at its end of the
            // day. Hiding them is what keeps Next and Previous from moving currentChapter out of
            // range.
            if (currentChapter > 0) {
                btPrevious.Visibility = ViewStates.Visible;
                var previous = dayinfo.Chapters [currentChapter - 1];
                btPrevious.Text = "< " + previous.Book.Chapters [previous.Chapter - 1].ToString ();
            } else
                btPrevious.Visibility = ViewStates.Invisible;
            if (currentChapter == dayinfo.Chapters.Length - 1)
                btNext.Visibility = ViewStates.Invisible;
            else {
                btNext.Visibility = ViewStates.Visible;
                var next = dayinfo.Chapters [currentChapter + 1];
                btNext.Text = next.Book.Chapters [next.Chapter - 1].ToString () + " >";
            }
            btNext.Visibility = currentChapter == dayinfo.Chapters.Length - 1 ? ViewStates.Invisible : ViewStates.Visible;
        }

        [Java.Interop.Export ("Next")]
        public void Next (View vw)
        {
            currentChapter++;
            LoadChapterToWebView ();
        }

        [Java.Interop.Export ("Previous")]
        public void Previous (View vw)
        {
            currentChapter--;
            LoadChapterToWebView ();
        }

		class ReadWebClient : WebViewClient
		{			
			BibleReadActivity BibleReadActivity;

			public ReadWebClient(BibleReadActivity biblereadactivity) {
				BibleReadActivity = biblereadactivity;
			}

			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				if (url.StartsWith ("read://mark"))
				{
					BibleReadActivity.MarkCurrentChapterAsRead ();
					// Returning true stops the WebView from navigating to the custom URL. Any
					// other URL loads normally.
					return true;
				}
				return false;
			}
		}
    }
}
