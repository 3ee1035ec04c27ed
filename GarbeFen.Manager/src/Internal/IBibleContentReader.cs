/*
 * Supplies a book's chapters and a chapter's verses on demand.
 */
using GarbeFen.Model;

namespace GarbeFen.Model {
    internal interface IBibleContentReader
    {
        BibleChapter[] GetChapters(BibleBook book);
        string[] GetChapterVerses(BibleChapter chapter);
    }
}
