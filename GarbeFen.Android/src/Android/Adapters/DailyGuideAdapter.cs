/*
 * Builds the rows of the main day list from a flat list of DailyGuideListItem. Section entries
 * become date headers, and DailyGuideChapterListItem entries become chapter cards. MainActivity
 * builds the list, passes it to the constructor and reads it back through Guide when a row is
 * clicked. The adapter never changes the list.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using Android.Views;
using GarbeFen.Model;
using GarbeFen.Android.Model;

namespace GarbeFen.Android.Adapters {
    public class DailyGuideAdapter : BaseAdapter {
        LayoutInflater _inflater;
        List<DailyGuideListItem> _guide;
        Context _context;

        public DailyGuideAdapter (Context context, List<DailyGuideListItem> guide)
        {
            _guide = guide;
            _inflater = LayoutInflater.From (context);
            _context = context;
        }

        public List<DailyGuideListItem> Guide {
            get { return _guide; }
        }

        public override Java.Lang.Object GetItem (int position)
        {
            return _guide [position];
        }

        public override long GetItemId (int position)
        {
            // The id is the position itself. MainActivity's DayClicked relies on this when it uses
            // the click's Id as an index into Guide.
            return position;
        }

        public override View GetView (int position, View convertView, ViewGroup parent)
        {
            var item = _guide [position];
            if (item.isSection) {
                // A fresh view is inflated on every call instead of reusing convertView. The two
                // row kinds use different layouts, and unread rows never reset the check mark or
                // the selected background, so a recycled row could carry them over.
                convertView = _inflater.Inflate (Resource.Layout.DailyListSectionHeader, null);
                var tv = (TextView)convertView.FindViewById (Resource.Id.tvTitle);
                tv.Text = item.Title;
            } else {
                var chapter = item as DailyGuideChapterListItem;
                convertView = _inflater.Inflate (Resource.Layout.DailyChapterListItem, null);
                var tv = (TextView)convertView.FindViewById (Resource.Id.tvTitle);
                var tv2 = (TextView)convertView.FindViewById (Resource.Id.tvContent);
                // Read chapters show the check icon and switch the card to the selected drawable.
                // Unread ones keep the layout's defaults.
                if (chapter.HadRead) {
                    var llback = (RelativeLayout)convertView.FindViewById (Resource.Id.llBack);
                    var ivcheck = (ImageView)convertView.FindViewById (Resource.Id.ivCheck);
                    ivcheck.Visibility = ViewStates.Visible;
                    llback.Background = _context.Resources.GetDrawable (Resource.Drawable.RoundedRectWithShadowSelected);
                }
                tv.Text = chapter.Title;
                tv2.Text = chapter.Content;
            }
            return convertView;
        }

        public override int Count {
            get {
                return _guide.Count;
            }
        }

        class DailyViewWrapper : Java.Lang.Object {
            public TextView Title { get; set; }

            public TextView Content { get; set; }

            public bool isSection { get; set; }
        }
    }
}
