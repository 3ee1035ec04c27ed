/*
 * Checks the Android settings and file storage through the Ralnevex AppSettings and FileManager
 * front ends, run on the device's application context with ActivityThread.DataDir pointed at a
 * temporary folder. The tests cover settings that only come back after a save and a fresh Init,
 * the language taken from the culture, where document and cache files go, asset reading, and read
 * marks that a new GuideReadManager finds again.
 */
using System.Globalization;
using System.IO;
using Android.App;
using GarbeFen.Manager;
using Ralnevex.IO;
using Xunit;
using Settings = Ralnevex.Settings.AppSettings;

namespace GarbeFen.Tests
{
    // The app's settings and files (GarbeFen.Android.IO) behind the Ralnevex base classes, on the stand-in's context.
    public class AndroidIOTests
    {
        /// <summary>
        /// This field is static, so every test of a run shares one folder, and files or saved
        /// settings written by one test are still there for the others.
        /// </summary>
        static readonly string dataDir = Path.Combine(Path.GetTempPath(), "GarbeFen.Tests", Path.GetRandomFileName());

        /// <summary>
        /// xUnit makes a new instance for each test, so DataDir and both services are set up again
        /// before every test.
        /// </summary>
        public AndroidIOTests()
        {
            ActivityThread.DataDir = dataDir;
            GarbeFen.Android.IO.AppSettings.Init(Application.Context);
            GarbeFen.Android.IO.FileManager.Init(Application.Context);
        }

        [Fact]
        public void ASettingIsSeenAfterSaveAndByALaterInstance()
        {
            Settings.SetString("CurrentGuide", "other.gd");
            Assert.Null(Settings.GetString("CurrentGuide"));

            // Calling Init again after Save stands for a later app start reading the saved file.
            Settings.Save();
            GarbeFen.Android.IO.AppSettings.Init(Application.Context);

            Assert.Equal("other.gd", Settings.GetString("CurrentGuide"));
        }

        /// <summary>
        /// Only the culture's language counts: en-US falls back to Portuguese, as pt-BR gives
        /// Portuguese.
        /// </summary>
        [Theory]
        [InlineData("es-ES", "es")]
        [InlineData("pt-BR", "pt")]
        [InlineData("en-US", "pt")]
        public void TheLanguageIsSpanishOnlyForASpanishCulture(string culture, string language)
        {
            CultureInfo.CurrentCulture = new CultureInfo(culture);

            Assert.Equal(language, Settings.Language);
        }

        [Fact]
        public void DocumentFilesLandInFilesDirAndCacheFilesInCacheDir()
        {
            Assert.Equal(Path.Combine(dataDir, "files", "annual.gd"), FileManager.GetDocumentFile("annual.gd"));
            Assert.Equal(Path.Combine(dataDir, "cache", "x"), FileManager.GetFileURL(AppDirectories.Cache, "x"));
            // The files folder must exist even though no file has been written to it.
            Assert.True(Directory.Exists(Path.Combine(dataDir, "files")));
        }

        [Fact]
        public void OpenResourceFileReadsAnAssetAndFailsOnAMissingOne()
        {
            using (var reader = new StreamReader(FileManager.OpenResourceFile("style.css")))
                Assert.StartsWith("body {", reader.ReadToEnd());
            Assert.Throws<FileNotFoundException>(() => FileManager.OpenResourceFile("missing.gd"));
        }

        [Fact]
        public void AChapterMarkedAsReadIsReadByALaterManager()
        {
            var file = FileManager.GetDocumentFile("read.gd");
            // Each mark goes through its own manager, so the later manager can only see all of
            // them if every mark is stored in read.gd.
            new GuideReadManager(file).MarkAsRead(3, 1);
            new GuideReadManager(file).MarkAsRead(3, 0);
            new GuideReadManager(file).MarkAsRead(7, 2);

            var later = new GuideReadManager(file);
            Assert.True(later.HasRead(3, 1));
            Assert.True(later.HasRead(7, 2));
            Assert.False(later.HasRead(3, 2));
            Assert.False(later.HasRead(4, 1));
            // Three pairs were marked, (3,1), (3,0) and (7,2), and each one counts; a guide with
            // no record counts zero.
            Assert.Equal(3, GuideManager.GuideChaptersRead("read.gd"));
            Assert.Equal(0, GuideManager.GuideChaptersRead("unread.gd"));
        }
    }
}
