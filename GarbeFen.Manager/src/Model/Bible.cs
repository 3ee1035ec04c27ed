/*
 * Models a Bible as books and chapters whose content is fetched through an IBibleContentReader and
 * cached on first access. FromFile returns a BibleStream, which sets each book's reader, and its
 * GetChapters sets each chapter's reader; objects built without a reader keep Chapters and Verses
 * null.
 */
using System.Diagnostics;
using System.IO;

using Ralnevex.IO;

namespace GarbeFen.Model
{
    public class Bible
    {
        public BibleBook[] Books { get; set; }
        public static Bible FromFile(Stream file)
        {
            // If the stream lacks the 'B','V',2 header, BibleStream returns early and Books stays
            // null.
            return new BibleStream(file);
        }
    }

    public class BibleChapter
    {
        private string[] _verses;

        internal IBibleContentReader ContentReader { get; set; }
        public int Number { get; set; }
        public BibleBook Book { get; set; }
        public string[] Verses { 
            get
            {
                // Verses are read once and reused on later calls; with no reader this returns
                // null.
                if (_verses == null && ContentReader != null)
                    _verses = ContentReader.GetChapterVerses(this);
                return _verses;
            } 
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Book.Name, Number);
        }
    }

    public class BibleBook
    {
        private BibleChapter[] _chapters;

        internal IBibleContentReader ContentReader;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _acronym;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _number;

        public string Name { get; set; }
        public string Acronym { set { _acronym = value; } }
        public int Number { set { _number = value; } }
        public int NumberOfChapters { get; set; }

        public BibleChapter[] Chapters
        {
            get
            {
                // Chapters are built once by the reader and reused afterwards; with no reader this
                // returns null.
                if (_chapters == null && ContentReader != null)
                    _chapters = ContentReader.GetChapters(this);
                return _chapters;
            }
        }
    }
}
