/*
 * Unit tests of the Bible and guide readers on byte files built by TestData. A Bible's books,
 * chapters and newline-separated verses are read back from their offsets. A guide's per-language
 * informations and days of chapters are bound to that Bible's Book objects. Files of another
 * version give no books or no guide.
 */
using System.IO;
using System.Linq;
using GarbeFen.Manager;
using GarbeFen.Model;
using Xunit;

namespace GarbeFen.Tests
{
    public class BibleReaderTests
    {
        /// <summary>
        /// Verses of a chapter are separated by newlines; Gênesis has two chapters and Salmos
        /// three.
        /// </summary>
        static readonly byte[] file = TestData.Bible(
            ("Gênesis", new[] { "No princípio\nE disse Deus", "Estes são\nAcabados" }),
            ("Salmos", new[] { "Bem-aventurado", "Por que", "Senhor\nMuitos\nMas tu" }));

        [Fact]
        public void ReadsBooksChaptersAndVersesAtTheirOffsets()
        {
            var bible = Bible.FromFile(new MemoryStream(file));

            Assert.Equal(new[] { "Gênesis", "Salmos" }, bible.Books.Select(b => b.Name));
            Assert.Equal(new[] { 2, 3 }, bible.Books.Select(b => b.NumberOfChapters));
            var psalm3 = bible.Books[1].Chapters[2];
            // Chapters are indexed from 0 in Chapters but named from 1, so index 2 is Salmos 3.
            Assert.Equal("Salmos 3", psalm3.ToString());
            Assert.Equal(new[] { "Senhor", "Muitos", "Mas tu" }, psalm3.Verses);
            Assert.Equal(new[] { "No princípio", "E disse Deus" }, bible.Books[0].Chapters[0].Verses);
            Assert.Equal(new[] { "Estes são", "Acabados" }, bible.Books[0].Chapters[1].Verses);
        }

        [Fact]
        public void CopiesAStreamThatCannotSeek()
        {
            // This stream reports CanSeek as false, yet it must still read the same as a
            // MemoryStream.
            var bible = Bible.FromFile(new ForwardOnlyStream(file));

            Assert.Equal("Bem-aventurado", bible.Books[1].Chapters[0].Verses[0]);
        }

        [Fact]
        public void AFileOfAnotherFormatHasNoBooks()
        {
            var other = (byte[])file.Clone();
            // Byte 2 is the format version, which TestData writes as 2; changing it to 1 leaves
            // Books null.
            other[2] = 1;

            Assert.Null(Bible.FromFile(new MemoryStream(other)).Books);
        }

        class ForwardOnlyStream : MemoryStream
        {
            public ForwardOnlyStream(byte[] data) : base(data) { }
            public override bool CanSeek => false;
        }
    }

    public class GuideLoaderTests
    {
        /// <summary>
        /// Gênesis has three chapters and Êxodo two, referred to in guide blocks by book index 0
        /// and 1.
        /// </summary>
        static readonly Bible bible = Bible.FromFile(new MemoryStream(TestData.Bible(
            ("Gênesis", new[] { "a", "b", "c" }), ("Êxodo", new[] { "d", "e" }))));
        /// <summary>
        /// Each entry is a language code, a name and a description.
        /// </summary>
        static readonly string[][] informations = { new[] { "pt", "Anual", "Um ano" }, new[] { "es", "Anual", "Un año" } };

        [Fact]
        public void ReadsInformationsAndDays()
        {
            // These are three days of one block each. A block's description may join chapters with
            // " e ", and each chapter gets its own piece of it, a verse range included.
            var guide = GuideManager.LoadGuide(new MemoryStream(TestData.Guide(2, informations,
                new[] { (0, "1", new byte[] { 1 }) },
                new[] { (1, "1 e 2", new byte[] { 1, 2 }) },
                new[] { (0, "2 (versos 1-9) e 3", new byte[] { 2, 3 }) })), bible);

            Assert.Equal(new[] { "Anual", "Anual" }, guide.Informations.Select(i => i.Name));
            Assert.Equal(new[] { "Um ano", "Un año" }, guide.Informations.Select(i => i.Description));
            // Days are numbered from 0 in file order.
            Assert.Equal(new[] { 0, 1, 2 }, guide.Days.Select(d => d.Day));
            var day = guide.Days[1];
            Assert.Equal("1 e 2", day.Description);
            Assert.Equal(new[] { 1, 2 }, day.Chapters.Select(c => c.Chapter));
            Assert.Equal(new[] { "1", "2" }, day.Chapters.Select(c => c.Description));
            // Chapters refer to the very Book objects of the Bible, not to copies of them.
            Assert.All(day.Chapters, c => Assert.Same(bible.Books[1], c.Book));
            Assert.Equal(new[] { "2 (versos 1-9)", "3" }, guide.Days[2].Chapters.Select(c => c.Description));
        }

        [Fact]
        public void KeepsTheChaptersOfEveryBlockOfADay()
        {
            // This is one day of two blocks, Gênesis then Êxodo; "; " also splits a description
            // into the chapters' pieces.
            var guide = GuideManager.LoadGuide(new MemoryStream(TestData.Guide(1, informations,
                new[] { (0, "2; 3", new byte[] { 2, 3 }), (1, "1", new byte[] { 1 }) })), bible);

            var chapters = guide.Days.Single().Chapters;
            Assert.Equal(new[] { "Gênesis 2", "Gênesis 3", "Êxodo 1" }, chapters.Select(c => c.Book.Name + " " + c.Description));
            Assert.Equal(new[] { 2, 3, 1 }, chapters.Select(c => c.Chapter));
        }

        [Fact]
        public void RejectsAVersionPastTwo()
        {
            Assert.Null(GuideManager.LoadGuide(new MemoryStream(TestData.Guide(3, informations)), bible));
        }
    }
}
