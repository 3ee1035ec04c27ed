/*
 * Lists chapters for a guide day. Each row shows the book name with the chapter description, and
 * the chapter's first verse as a preview. Inflated rows are reused: their two text views are kept
 * in a DailyChapterItemWrapper stored in the view's Tag, so the lookups happen once per view.
 */
using Android.Widget;
using Android.Content;
using Android.Views;
using GarbeFen.Model;

namespace GarbeFen.Android.Adapters
{
    public class GuideDayChaptersAdapter : BaseAdapter
    {
        GuideDailyChapterInfo[] _chapters;
        BibleBook _book;
        LayoutInflater _inflater;

        public GuideDayChaptersAdapter (Context context, BibleBook book, GuideDailyChapterInfo[] chapters)
        {
            _chapters = chapters;
            _inflater = LayoutInflater.From (context);
            _book = book;
        }

        public override Java.Lang.Object GetItem (int position)
        {
            return null;
        }

        public override long GetItemId (int position)
        {
            return _chapters [position].GetHashCode ();
        }

        public override View GetView (int position, View convertView, ViewGroup parent)
        {
            DailyChapterItemWrapper wrapper;

            if (convertView == null) {
                convertView = _inflater.Inflate (Resource.Layout.DailyChapterListItem, null);
                wrapper = new DailyChapterItemWrapper ();
                wrapper.Title = (TextView)convertView.FindViewById (Resource.Id.tvTitle);
                wrapper.Content = (TextView)convertView.FindViewById (Resource.Id.tvContent);
                convertView.Tag = wrapper;
            } else
                wrapper = (DailyChapterItemWrapper)convertView.Tag;

            var chapter = _chapters [position];
            wrapper.Title.Text = _book.Name + " " + chapter.Description;
            // Chapter numbers start at 1 while the Chapters array starts at 0, so chapter 3 reads
            // index 2. The first verse serves as the preview.
            wrapper.Content.Text = _book.Chapters [chapter.Chapter - 1].Verses [0];
			
            return convertView;
        }

        public override int Count {
            get {
                return _chapters.Length;
            }
        }

        /// <summary>
        /// Holder kept in a row's Tag. It derives from Java.Lang.Object because View.Tag takes a
        /// Java object.
        /// </summary>
        class DailyChapterItemWrapper : Java.Lang.Object
        {
            public TextView Title { get; set; }

            public TextView Content { get; set; }
        }
    }
}
