/*
 * Implements the Ralnevex file API on Android. It maps app directories to the context's cache and
 * files folders, passes file operations to System.IO, and reads bundled resources from the APK
 * assets. Init creates one instance bound to a context and registers it with the base class.
 */
using System.IO;
using Android.Content;

namespace GarbeFen.Android.IO {
    public class FileManager : Ralnevex.IO.FileManager {
        Context _context;

        public FileManager(Context context) {
            _context = context;
        }

        public static void Init(Context context) {
            new FileManager(context)
                .RegisterInstance();
        }

        public override string FileURL(Ralnevex.IO.AppDirectories directory, string filename) {
            switch (directory) { 
                case Ralnevex.IO.AppDirectories.Cache:
                    return Path.Combine(_context.CacheDir.AbsolutePath, filename);
                case Ralnevex.IO.AppDirectories.Document:
                    return Path.Combine(_context.FilesDir.AbsolutePath, filename);
                // Any directory other than Cache and Document yields null instead of a path.
                default: return null;
            }
        }

        public override Stream FileStream(string file, bool towrite = true) {
            // Writing is the default. File.OpenWrite keeps existing content and starts writing at
            // the beginning without truncating.
            if (towrite)
                return File.OpenWrite (file);
            else
                return File.OpenRead (file);
        }

        public override void Write (string file, byte[] data)
        {
            File.WriteAllBytes (file, data);
        }

        public override byte[] Read (string file)
        {
            return File.ReadAllBytes (file);
        }

        public override void Delete (string file)
        {
            File.Delete (file);
        }

        public override bool Exists (string file)
        {
            return File.Exists (file);
        }

        public override void CreateDirectory (string directory)
        {
            Directory.CreateDirectory (directory);
        }

        public override void Move (string from, string to)
        {
            File.Move(from, to);
        }

        public override Stream OpenResource (string name)
        {
            return _context.Assets.Open (name);
        }
					
        public override Stream OpenResource (string name, string extension) {
            // Name and extension are joined with a dot, so ("style", "css") opens the asset
            // style.css.
            return OpenResource (string.Format ("{0}.{1}", name, extension));
        }
    }
}
