// Stand-in for Xamarin.Android's Android.Content (Mono.Android): the context, with its files under the
// device's data folder, its resources read from the app's Resources/ folder and its assets from Assets/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public Android.Content.Res.Resources Resources { get { return Android.Content.Res.Resources.System; } }
        public Android.Content.Res.AssetManager Assets { get { return new Android.Content.Res.AssetManager(); } }
        public Java.IO.File FilesDir { get { return DataDirectory("files"); } }
        public Java.IO.File CacheDir { get { return DataDirectory("cache"); } }

        static Java.IO.File DataDirectory(string name)
        {
            return new Java.IO.File(Directory.CreateDirectory(Path.Combine(ActivityThread.DataDir, name)).FullName);
        }

        public string GetString(int resId) { return Resources.GetString(resId); }

        public void StartActivity(Type type) { StartActivity(new Intent(this, type)); }

        public void StartActivity(Intent intent) { ActivityThread.Post(() => ActivityThread.Start(intent)); }
    }

    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();
        internal readonly Type Component;

        /// <summary>
        /// The packageContext argument is not used; only the type is kept.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = type; }

        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }

        public int GetIntExtra(string name, int defaultValue) { return Extra(name, defaultValue); }
        public bool GetBooleanExtra(string name, bool defaultValue) { return Extra(name, defaultValue); }

        T Extra<T>(string name, T defaultValue)
        {
            object value;
            return extras.TryGetValue(name, out value) && value is T ? (T)value : defaultValue;
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; private set; }
    }

    public interface ISharedPreferences : IJavaObject
    {
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        float GetFloat(string key, float defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
    }

    // A preferences file as Android keeps it: <map> with one element a value.
    class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public SharedPreferences(string file)
        {
            this.file = file;
            if (!File.Exists(file)) return;
            foreach (var e in XElement.Load(file).Elements())
            {
                string name = (string)e.Attribute("name"), value = (string)e.Attribute("value");
                // Elements other than boolean, int and float, such as Android's long or set, are
                // read as the element's text. So a long entry, which keeps its number in an
                // attribute, comes back as an empty string.
                values[name] = e.Name == "boolean" ? bool.Parse(value) : e.Name == "int" ? int.Parse(value)
                    : e.Name == "float" ? float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (object)e.Value;
            }
        }

        T Get<T>(string key, T defValue)
        {
            object value;
            return values.TryGetValue(key, out value) ? (T)value : defValue;
        }

        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
        public int GetInt(string key, int defValue) { return Get(key, defValue); }
        public float GetFloat(string key, float defValue) { return Get(key, defValue); }
        public string GetString(string key, string defValue) { return Get(key, defValue); }
        public ISharedPreferencesEditor Edit() { return new Editor(this); }

        void Apply(Dictionary<string, object> changes)
        {
            foreach (var change in changes)
                if (change.Value == null) values.Remove(change.Key); else values[change.Key] = change.Value;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XElement("map", values.Select(v => v.Value is string
                ? new XElement("string", new XAttribute("name", v.Key), v.Value)
                : new XElement(v.Value is bool ? "boolean" : v.Value is int ? "int" : "float",
                    new XAttribute("name", v.Key), new XAttribute("value", v.Value)))).Save(file);
        }

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences preferences;
            Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences preferences) { this.preferences = preferences; }

            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }
            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }
            public ISharedPreferencesEditor PutFloat(string key, float value) { return Put(key, value); }
            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }
            public ISharedPreferencesEditor Remove(string key) { return Put(key, null); }

            /// <summary>
            /// This always returns true. The file is written before returning, and a failed write
            /// throws out of Apply, where Android's commit returns false.
            /// </summary>
            public bool Commit()
            {
                preferences.Apply(changes);
                changes = new Dictionary<string, object>();
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024,
    }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName) { return File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName)); }
    }

    // The app's resources: ids named by its Resource class, values in Resources/values/Strings.xml,
    // layouts in Resources/layout/<name>.axml and drawables in Resources/drawable/<name>.*.
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources System = new Resources();
        internal static readonly string Folder = Path.Combine(AppContext.BaseDirectory, "Resources");

        Dictionary<int, string[]> ids;
        Dictionary<string, string> strings;

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        // id -> { type, name }, e.g. { "string", "app_name" }
        Dictionary<int, string[]> Ids
        {
            get
            {
                return ids ?? (ids = ResourceIdManager.Designer.GetNestedTypes()
                    .SelectMany(t => t.GetFields().Where(f => f.IsLiteral).Select(f => new { Id = (int)f.GetValue(null), Entry = new[] { t.Name.ToLowerInvariant(), f.Name } }))
                    .ToDictionary(x => x.Id, x => x.Entry));
            }
        }

        string[] Entry(int resid)
        {
            string[] entry;
            if (!Ids.TryGetValue(resid, out entry)) throw new NotFoundException("Resource ID #0x" + resid.ToString("x"));
            return entry;
        }

        public string GetResourceEntryName(int resid) { return Entry(resid)[1]; }

        internal int GetIdentifier(string name, string defType)
        {
            return Ids.Where(i => i.Value[0] == defType && i.Value[1] == name).Select(i => i.Key).DefaultIfEmpty(0).First();
        }

        public string GetString(int id) { return GetString(GetResourceEntryName(id)); }

        internal string GetString(string name)
        {
            if (strings == null)
                strings = XElement.Load(Path.Combine(Folder, "values", "Strings.xml")).Elements("string")
                    .ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
            string value;
            if (!strings.TryGetValue(name, out value)) throw new NotFoundException("String resource " + name);
            return value;
        }

        public Drawable GetDrawable(int id)
        {
            var name = Entry(id)[1];
            if (!Directory.EnumerateFiles(Path.Combine(Folder, "drawable"), name + ".*").Any())
                throw new NotFoundException("Drawable resource " + name);
            // The drawable carries only the resource name; no image is decoded, unlike Android.
            return new Drawable(name);
        }

        internal string LayoutFile(int id)
        {
            var file = Path.Combine(Folder, "layout", GetResourceEntryName(id) + ".axml");
            if (!File.Exists(file)) throw new NotFoundException("Layout resource " + file);
            return file;
        }
    }
}

namespace Android.Preferences
{
    using Android.Content;

    public static class PreferenceManager
    {
        static ISharedPreferences preferences;

        // One store a process, kept in <data>/shared_prefs/.
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            // The context is ignored, and the file is named after the assembly holding the
            // Resource class, where Android uses the app's package name.
            return preferences ?? (preferences = new SharedPreferences(Path.Combine(ActivityThread.DataDir, "shared_prefs",
                ResourceIdManager.Designer.Assembly.GetName().Name + "_preferences.xml")));
        }
    }
}
