/*
 * Plain data holders for a reading guide: the catalogue entry shown in lists, and the decoded
 * guide with its days and the book chapters each day covers.
 */
using System;
using System.Diagnostics;

namespace GarbeFen.Model
{
    public class BibleGuide
    {
        public BibleGuideInfo[] Informations { get; set; }
        public GuideDailyInfo[] Days { get; set; }
        /// <summary>
        /// LoadGuide does not set File.
        /// </summary>
        public string File { get; set; }
    }

    public class GuideDailyInfo
    {
        public int Day { get; set; }
        /// <summary>
        /// Holds the text of the day's last block; LoadGuide splits each block's own text into the
        /// chapter descriptions.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Chapters from all of the day's book blocks, in file order.
        /// </summary>
        public GuideDailyChapterInfo[] Chapters { get; set; }
    }

    public class GuideDailyChapterInfo
    {
        public BibleBook Book { get; set; }
        /// <summary>
        /// The raw chapter byte from the guide file, not checked against the book's chapter count.
        /// </summary>
        public int Chapter { get; set; }
        public string Description { get; set; }
    }

    public class BibleGuideInfo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _language;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _numberOfDays;

        public string Name { get; set; }
        public string Description { get; set; }
        public string Language { set { _language = value; } }
        public string File { get; set; }
        /// <summary>
        /// Between 0 (not started) and 1 (fully read)
        /// </summary>
        public float Progress { get; set; }
        /// <summary>
        /// Set when any chapter is read or the guide is the saved current one.
        /// </summary>
        public bool Started { get; set; }
        public int NumberOfDays { set { _numberOfDays = value; } }
        public int NumberOfChapters { get; set; }
    }
}
