/*
 * Chapter row of the daily list. ItemIndex is its position within the day and is passed to
 * BibleReadActivity.
 */
using System;
using GarbeFen.Model;

namespace GarbeFen.Android.Model {
    public class DailyGuideChapterListItem : DailyGuideListItem {
        public String Content { get; set; }
        public GuideDailyChapterInfo Chapter { get; set; }
        public BibleBook Book { get; set; }
        public bool HadRead { get; set; }
        public int ItemIndex { get; set; }
    }
}
