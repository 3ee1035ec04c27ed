/*
 * Exposes key-value settings and the app language through static methods that forward to one
 * subclass instance, which supplies the typed reads, writes, key deletion and persistence. A
 * subclass must call RegisterInstance before any static member is used, since every static member
 * reads the stored instance.
 */
using System;

namespace Ralnevex.Settings
{
    public abstract class AppSettings
    {
        private static AppSettings _instance;
        protected AppSettings() { }

        /// <summary>
        /// A later call replaces the stored instance, so the most recently registered subclass
        /// serves all static calls.
        /// </summary>
        protected void RegisterInstance() { _instance = this; }

        protected abstract bool Bool(string key);
        protected abstract int Int32(string key);
        protected abstract float Float(string key);
        protected abstract double Double(string key);
        protected abstract string String(string key);

        protected abstract void PutBool(string key, bool value);
        protected abstract void PutInt32(string key, int value);
        protected abstract void PutFloat(string key, float value);
        protected abstract void PutDouble(string key, double value);
        protected abstract void PutString(string key, string value);

        protected abstract void DeleteKey(string key);
        protected abstract void Persist();

        /// <summary>
        /// SetBool and SetString only pass values to the subclass, and Save is the only static
        /// route to its Persist.
        /// </summary>
        public static void Save() { _instance.Persist(); }

        public static string Language { get { return _instance.AppLanguage; } }

        public static bool GetBool(string key) { return _instance.Bool(key); }
        public static string GetString(string key) { return _instance.String(key); }

        public static void SetBool(string key, bool value) { _instance.PutBool(key, value); }
        public static void SetString(string key, string value) { _instance.PutString(key, value); }

        protected abstract string AppLanguage { get; }
    }
}
