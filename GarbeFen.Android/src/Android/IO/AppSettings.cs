/*
 * Backs the Ralnevex settings API with Android's default shared preferences. Reads go straight to
 * the preferences with fixed defaults. Every Put and DeleteKey call only stages a change on one
 * shared editor, which Persist commits, so a value written without Persist is not yet visible to
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Content;
using Android.Preferences;

namespace GarbeFen.Android.IO
{
	public class AppSettings : Ralnevex.Settings.AppSettings
	{
		ISharedPreferences settings;
		ISharedPreferencesEditor editor;

		private AppSettings(Context context)
		{
			settings = PreferenceManager.GetDefaultSharedPreferences(context);
			editor = settings.Edit();
		}
		
		/// <summary>
		/// Creates the instance and registers it with the base class. SplashActivity and
		/// MainActivity call this before they first access settings.
		/// </summary>
		public static void Init(Context context)
		{
			new AppSettings(context)
				.RegisterInstance();
		}

        protected override string AppLanguage {
            get {
                // Spanish cultures map to es; every other culture falls back to pt.
                return (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.StartsWith("es") ? "es" : "pt");
            }
        }
				
		protected override bool Bool (string key)
		{
			return settings.GetBoolean(key, false);
		}
		
		protected override int Int32 (string key)
		{
			return settings.GetInt(key, 0);
		}
		
		protected override float Float (string key)
		{
			return settings.GetFloat(key, 0f);
		}

		protected override double Double (string key)
		{
            double val = 0;
            // Doubles are stored as strings because shared preferences have no double type. A
            // missing or unparsable value reads as 0.
            double.TryParse(settings.GetString(key, "0"), out val);
            return val;
		}

		protected override string String (string key)
		{
			return settings.GetString(key, null);
		}

		protected override void PutBool (string key, bool value)
		{
            editor.PutBoolean(key, value);
		}
		
		protected override void PutInt32 (string key, int value)
		{
			editor.PutInt(key, value);
		}
		
		protected override void PutFloat (string key, float value)
		{
			editor.PutFloat(key, value);
		}

		protected override void PutDouble (string key, double value)
		{
			editor.PutString(key, value.ToString());	
		}
		
		protected override void PutString (string key, string value)
		{
			editor.PutString(key, value);
		}
		
		protected override void DeleteKey (string key)
		{
			editor.Remove(key);
		}
		
		protected override void Persist ()
		{
			editor.Commit();
		}
	}
}
