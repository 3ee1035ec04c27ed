/*
 * Shows an array of guide entries as list rows, each with a title, a description, a progress bar
 * and one button. GetView inflates a row only when no recycled view is passed in, keeps its child
 * views in a holder stored in the row's Tag, then fills them from the guide at that position. Each
 * button's Tag holds its row position, so one shared click handler can find the guide and raise
 * BibleGuideChoosed with it.
 */
#region Using

using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.Settings;
using GarbeFen.Model;

#endregion

namespace GarbeFen.Android.Adapters
{
    public class GuideListAdapter : BaseAdapter 
    {
        #region Fields

        private BibleGuideInfo[] _guides; 
        private LayoutInflater _inflater; 
        private Context _context;
        #endregion

        #region Constructors

        public GuideListAdapter(Context context, BibleGuideInfo[] guides) 
        {
            _inflater = LayoutInflater.From(context);
            _guides = guides;
            _context = context;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised with the guide whose button was tapped; with no subscribers a tap does nothing.
        /// </summary>
        public event EventHandler<BibleGuideInfo> BibleGuideChoosed;
        #endregion

        #region Override Methods

        public override Java.Lang.Object GetItem(int position) 
        {
            return null;
        }

        public override long GetItemId(int position) 
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent) 
        {
            GuideListItemWrapper wrapper;

            if (convertView == null) 
            {
                convertView = _inflater.Inflate(Resource.Layout.GuideListItem, null);

                wrapper = new GuideListItemWrapper();
                
                wrapper.tvTitle = convertView.FindViewById<TextView>(Resource.Id.tvTitle);
                wrapper.tvDescription = convertView.FindViewById<TextView>(Resource.Id.tvDescription);
                wrapper.pbTotalDays = convertView.FindViewById<ProgressBar>(Resource.Id.pbTotalDays);

                wrapper.btBegin = convertView.FindViewById<Button>(Resource.Id.btBegin);
                // Attached only when the row is first inflated; recycled rows keep this handler,
                // so subscribing again for them would fire the event more than once per tap.
                wrapper.btBegin.Click += GuideChoosedClick;

                convertView.Tag = wrapper;
            } 
            else 
            {
                wrapper = (GuideListItemWrapper)convertView.Tag;
            }

            BibleGuideInfo guide = _guides[position];

            wrapper.tvTitle.Text = guide.Name;
            wrapper.tvDescription.Text = guide.Description;
            // Progress is scaled to the bar's range, e.g. 0.25 with a Max of 100 gives 25; the
            // cast drops any fraction.
            wrapper.pbTotalDays.Progress = (int)(guide.Progress * wrapper.pbTotalDays.Max);

            // A started guide is marked as current when its File matches the stored CurrentGuide
            // setting and as Continue otherwise; a guide not yet started shows Begin.
            if (guide.Started)
                wrapper.btBegin.Text = AppSettings.GetString("CurrentGuide") == guide.File
                                           ? this._context.GetString(Resource.String.YourCurrentGuide)
                                           : this._context.GetString(Resource.String.Continue);
            else
                wrapper.btBegin.Text = this._context.GetString(Resource.String.Begin);

            // Set on every bind because a recycled button may still hold the position of the row
            // it showed before.
            wrapper.btBegin.Tag = position;

            return convertView;
        }

        public override int Count 
        {
            get { return _guides.Length; }
        }

        #endregion

        #region Event Handlers

        private void GuideChoosedClick(object sender, EventArgs e)
        {
            var bt = sender as Button;
            var index = (int)bt.Tag;
            var guideInfo = this._guides[index];

            if (BibleGuideChoosed != null)
                BibleGuideChoosed(this, guideInfo);
        }
        #endregion

        #region View Wrappers

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only stores Java objects.
        /// </summary>
        private class GuideListItemWrapper : Java.Lang.Object 
        {
            public TextView tvTitle;
            public TextView tvDescription;
            public Button btBegin;
            public ProgressBar pbTotalDays;
        }
        #endregion

    }
}
