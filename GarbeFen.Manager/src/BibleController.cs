/*
 * Keeps one lazily created controller. It loads the Bible for AppSettings.Language from resources,
 * then the guide named by the CurrentGuide setting. LoadGuide can later swap guides, pairing each
 * with a read record kept under the same file name among document files.
 */
using GarbeFen.Manager;
using GarbeFen.Model;

using Ralnevex.IO;
using Ralnevex.Settings;

namespace GarbeFen
{
    public class BibleController
    {
        private static BibleController _instance;
        private Bible bible;

        public static BibleController Instance
        {
            get
            {
                if (_instance == null) _instance = new BibleController();
                return _instance;
            }
        }

        private BibleController()
        {
            // The Bible must be loaded first, because LoadGuide binds the guide's chapters to it.
            bible = Bible.FromFile(FileManager.OpenResourceFile(AppSettings.Language + ".bv"));
            LoadGuide(AppSettings.GetString("CurrentGuide"));
        }

        public BibleGuide Guide { get; private set; }
        public GuideReadManager GuideRead { get; private set; }

        public void LoadGuide(string file)
        {
            Guide = GuideManager.LoadGuide(FileManager.OpenResourceFile(file), bible);
            Guide.File = file;
            GuideRead = new GuideReadManager(FileManager.GetDocumentFile(file));
        }
    }
}
