using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace GarbeFen.Tests
{
    // Runs the built device (stubs/Device) on a data folder of its own, as a user would.
    class Phone
    {
        /// <summary>
        /// Each Phone has a fresh folder, so a test starts with no settings. Later Run calls on the
        /// same Phone keep the saved state.
        /// </summary>
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "GarbeFen.Tests", Path.GetRandomFileName());
        public string Language = null;

        // Starts the app, types the commands, and gives back each screen printed ("== Activity" and its lines).
        public List<string[]> Run(params string[] commands)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Device.dll"));
            start.ArgumentList.Add(DataDir);
            // Without a Language, the device inherits the test process's LANG.
            if (Language != null) start.Environment["LANG"] = Language;
            using (var device = Process.Start(start))
            {
                // All commands are written and the input is closed before reading. The device
                // stops at end of input, so the output holds every screen.
                device.StandardInput.Write(string.Concat(commands.Select(c => c + "\n")));
                device.StandardInput.Close();
                var output = device.StandardOutput.ReadToEnd();
                // The process must finish within 60 seconds, and a nonzero exit shows the device
                // output.
                Assert.True(device.WaitForExit(60000));
                Assert.True(device.ExitCode == 0, output);
                var screens = new List<string[]>();
                // Echoed "> " lines are dropped. "? ", dialog and JNI lines stay with the screen
                // they follow.
                foreach (var line in output.Split('\n').Where(l => l.Length > 0 && !l.StartsWith("> ")))
                    if (line.StartsWith("== ")) screens.Add(new[] { line }); else screens[^1] = screens[^1].Append(line).ToArray();
                return screens;
            }
        }

        public void Preferences(string map)
        {
            Directory.CreateDirectory(Path.Combine(DataDir, "shared_prefs"));
            File.WriteAllText(Path.Combine(DataDir, "shared_prefs", "GarbeFen.Android_preferences.xml"), "<map>" + map + "</map>");
        }

        // The number of the list row that starts with this text.
        public static string Row(string[] screen, string text)
        {
            // The text may sit in the first column (". text |") or a later one ("| text |"). The
            // result is the number before the first '.', e.g. "3. Gênesis 1 | …" gives "3".
            return screen.First(l => char.IsDigit(l[0]) && (l.Contains(". " + text + " |") || l.Contains("| " + text + " |"))).Split('.')[0];
        }

        // The daily list as MainActivity makes it today: the days up to today, newest first, a header and
        // its chapter rows ("Book N | first verse").
        public static string[] DailyList(bool annual, string[][] days, CultureInfo culture = null)
        {
            // Day d shows only when d <= today's day of year minus the start's. On 3 March of a
            // non-leap year, 62 - 60 = 2 shows gospel days 0 to 2, and before March no day shows.
            var startDate = new DateTime(DateTime.Now.Year, annual ? 1 : 3, 1);
            var lines = new List<string>();
            for (int day = days.Length - 1; day >= 0; day--)
                if (day <= DateTime.Now.DayOfYear - startDate.DayOfYear)
                    lines.AddRange(new[] { startDate.AddDays(day).ToString("D", culture ?? CultureInfo.CurrentCulture) }.Concat(days[day]));
            // Numbering runs on across the date headers and the chapter rows.
            return lines.Select((l, i) => (i + 1) + ". " + l).ToArray();
        }

        public static string[] Rows(string[] screen) { return screen.Where(l => char.IsDigit(l[0])).ToArray(); }
    }
}
