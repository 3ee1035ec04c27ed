using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Ralnevex.IO;

using GarbeFen.Model;

namespace GarbeFen.Model
{
    /// <summary>
    /// Reads the "BV" version 2 format: book headers are parsed eagerly, while chapters and verses
    /// are fetched later by seeking.
    /// </summary>
    class BibleStream : Bible, IBibleContentReader, IDisposable
    {
        /// <summary>
        /// Keyed by object reference, since the model classes don't override equality.
        /// </summary>
        private Dictionary<BibleBook, int> booksinfo;
        private Dictionary<BibleChapter, int> chaptersinfo;

        private BinaryReader br;

        public BibleStream(Stream file)
        {
            if (!file.CanSeek) // if can't seek it, copy to memory to be able to seek it
            {
                MemoryStream ms = new MemoryStream();
                file.CopyTo(ms);
                ms.Seek(0, SeekOrigin.Begin);
                file = ms; // a new file is now loaded in memory (abstracting it)
            }

            br = new BinaryReader(file, Encoding.UTF8);
            // On a bad header Books stays null and nothing else is read.
            if (!(br.ReadByte() == ('B') && br.ReadByte() == ('V') && br.ReadByte() == (2))) return;
            
            booksinfo = new Dictionary<BibleBook, int>();
            chaptersinfo = new Dictionary<BibleChapter, int>();

            // Per book: small-string name, small-string acronym, byte chapter count, Int32 book
            // offset, Int32 next offset.
            byte numOfBooks = br.ReadByte();
            BibleBook[] books = new BibleBook[numOfBooks];
            for (byte i = 0; i < numOfBooks; i++)
            {
                BibleBook book = new BibleBook();
                book.ContentReader = this;

                // Book numbers start at 0, while chapter numbers start at 1.
                book.Number = i;
                book.Name = br.ReadSmallString(); // name is smaller than 255
                book.Acronym = br.ReadSmallString(); // acronym is smaller than 255
                book.NumberOfChapters = br.ReadByte(); // 0-255 is all chapters in any book. If more than 255, adapt file struct
                booksinfo.Add(book, br.ReadInt32()); // I know chapters aren't bigger than 2^32 bytes, it isn't a database.
                books[i] = book;
                br.ReadInt32(); // don't need next offset
            }
            Books = books;
        }

        public BibleChapter[] GetChapters(BibleBook book)
        {
            // Each chapter is an Int32 length followed by its content.
            int offset = booksinfo[book];

            BibleChapter[] chapters = new BibleChapter[book.NumberOfChapters];
            for (int i = 0; i < book.NumberOfChapters; i++)
            {
                br.BaseStream.Seek(offset, SeekOrigin.Begin);
                BibleChapter chapter = new BibleChapter();
                chapter.ContentReader = this;
                chapter.Book = book;
                chapter.Number = i + 1;
                chaptersinfo.Add(chapter, offset);
                chapters[i] = chapter;
                // The +4 skips the length field itself: for a chapter at 100 with length 50, the
                // next one starts at 154.
                offset += br.ReadInt32() + 4; // next chapter
            }

            return chapters;
        }

        public string[] GetChapterVerses(BibleChapter chapter)
        {
            int offset = chaptersinfo[chapter];
            // All reads share one reader and move its position, so every call seeks first.
            br.BaseStream.Seek(offset, SeekOrigin.Begin);

            // verses separated by \n stored in content
            string content = br.ReadLongString().Trim();

            // Trimming first keeps a trailing newline from producing an empty last verse.
            return content.Split('\n');
        }

        public void Dispose()
        {
            br.Dispose(); // only disposing br, because other native classes also are disposables
        }
    }
}
