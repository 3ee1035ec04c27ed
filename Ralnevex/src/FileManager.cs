/*
 * Declares file, directory and bundled-resource access as abstract operations on one registered
 * subclass, with static helpers that forward to it. GetDocumentFile asks FileURL for a path under
 * the Document directory, and such paths can then go to GetFileStream or FileExists.
 * RegisterInstance must run first, because Instance is null until then.
 */
using System.IO;

namespace Ralnevex.IO
{
    /// <summary>
    /// Chooses the base location that FileURL combines with a file name.
    /// </summary>
    public enum AppDirectories
    {
        Document,
        Cache,
        Temp
    }

    public abstract class FileManager
    {
        private static FileManager _instance;
        protected FileManager() { }

        protected void RegisterInstance() { _instance = this; }

        public static FileManager Instance { get { return _instance; } }

        public abstract string FileURL(AppDirectories directory, string filename);

        /// <summary>
        /// The stream is opened for writing unless towrite is false, and GetFileStream keeps the
        /// same default.
        /// </summary>
        public abstract Stream FileStream(string file, bool towrite = true);
        public abstract void Write(string file, byte[] data);
        public abstract byte[] Read(string file);
        public abstract void Delete(string file);
        public abstract bool Exists(string file);
        public abstract void CreateDirectory(string directory);
        public abstract void Move(string from, string to);

        public abstract Stream OpenResource(string name);
        public abstract Stream OpenResource(string name, string extension);

        public static string GetFileURL(AppDirectories directory, string filename) { return Instance.FileURL(directory, filename); }
        public static string GetDocumentFile(string filename) { return GetFileURL(AppDirectories.Document, filename); }

        public static Stream GetFileStream(string file, bool towrite = true) { return Instance.FileStream(file, towrite); }
        public static bool FileExists(string file) { return Instance.Exists(file); }

        public static Stream OpenResourceFile(string name) { return Instance.OpenResource(name); }
    }
}
