/*
 * Builds in memory the byte layouts the Bible and guide readers take, so a test can describe a
 * Bible as book names with chapter texts, and a guide as informations and days of blocks. Counts
 * and short lengths are single bytes, and offsets and chapter lengths are little-endian Int32
 * values written by BinaryWriter.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace GarbeFen.Tests
{
    // Writes Bible ("BV" 2) and guide ("BG") files as BibleStream and GuideManager.LoadGuide read them.
    static class TestData
    {
        public static byte[] Bible(params (string Name, string[] Chapters)[] books)
        {
            var chapters = new MemoryStream();
            var cw = new BinaryWriter(chapters);
            // This is the size of everything before the chapter texts: 4 header bytes plus, for
            // each book, two length-prefixed names, a chapter count and two Int32 offsets, which
            // is 11 bytes plus twice the name. One book named Salmos gives 4 + 11 + 12 = 27, the
            // first chapter's offset.
            int header = 4 + books.Sum(b => 11 + Encoding.UTF8.GetByteCount(b.Name) * 2);
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            bw.Write(new byte[] { (byte)'B', (byte)'V', 2, (byte)books.Length });
            foreach (var book in books)
            {
                SmallString(bw, book.Name);
                SmallString(bw, book.Name);
                bw.Write((byte)book.Chapters.Length);
                // This is the absolute offset where this book's chapter texts start; the value
                // written after the loop marks where they end.
                bw.Write(header + (int)chapters.Length);
                foreach (var chapter in book.Chapters)
                {
                    var text = Encoding.UTF8.GetBytes(chapter);
                    // Each chapter is an Int32 byte length followed by its UTF-8 text.
                    cw.Write(text.Length);
                    cw.Write(text);
                }
                bw.Write(header + (int)chapters.Length);
            }
            bw.Write(chapters.ToArray());
            return ms.ToArray();
        }

        // days: each day is a list of blocks (book index, description, chapter numbers)
        public static byte[] Guide(byte version, string[][] informations, params (int Book, string Description, byte[] Chapters)[][] days)
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            bw.Write(new byte[] { (byte)'B', (byte)'G', version, (byte)informations.Length });
            foreach (var info in informations)
            {
                // The language code is written without a length, unlike the name and the
                // description.
                bw.Write(Encoding.UTF8.GetBytes(info[0]));
                SmallString(bw, info[1]);
                SmallString(bw, info[2]);
            }
            bw.Write((short)days.Length);
            foreach (var day in days)
                for (int b = 0; b < day.Length; b++)
                {
                    // The book index shares its byte with the flag 128, which is set on every
                    // block except a day's last, so indexes must stay below 128.
                    bw.Write((byte)(day[b].Book | (b < day.Length - 1 ? 128 : 0)));
                    // BinaryWriter.Write(string) prefixes the UTF-8 bytes with a 7-bit encoded
                    // length.
                    bw.Write(day[b].Description);
                    bw.Write((byte)day[b].Chapters.Length);
                    bw.Write(day[b].Chapters);
                }
            return ms.ToArray();
        }

        static void SmallString(BinaryWriter bw, string s)
        {
            var bytes = Encoding.UTF8.GetBytes(s);
            // The length is a single byte, so the string must fit in 255 UTF-8 bytes.
            bw.Write((byte)bytes.Length);
            bw.Write(bytes);
        }
    }
}
