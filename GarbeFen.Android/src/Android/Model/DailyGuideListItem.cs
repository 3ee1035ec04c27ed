/*
 * Row of the daily list; derives from Java.Lang.Object for GetItem.
 */
using System;

namespace GarbeFen.Android.Model {
    public class DailyGuideListItem : Java.Lang.Object {
        public bool isSection { get; set; }
        public string Title { get; set; }
        public int Day { get; set; } 
    }
}
