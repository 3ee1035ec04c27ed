/*
 * Reads the guide catalogue for the app's language and decodes binary guide files into days of
 * Bible chapters. GuideList fills a static cache on first read from the Guides.txt resource, and
 * computes each guide's progress from its saved read list through GuideChaptersRead. LoadGuide
 * resolves every chapter's book against the Bible passed in, so that Bible's Books must already be
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Ralnevex.IO;
using Ralnevex.Settings;

using GarbeFen.Model;


namespace GarbeFen.Manager
{
    public class GuideManager
    {
        /// <summary>
        /// Stays null when no language entry matches, so each GuideList read then reruns the load
        /// and returns null.
        /// </summary>
        private static BibleGuideInfo[] _availableguides;

        public static BibleGuideInfo[] GuideList
        {
            get
            {
                if (_availableguides == null) LoadGuideList();
                return _availableguides;
            }
        }

        public static int GuideChaptersRead(string file)
        {
            // Returns 0 when no saved read list exists for this guide key; otherwise it sums the
            // sizes of all ReadList value collections.
            if (!FileManager.FileExists(FileManager.GetDocumentFile(file))) return 0;

            GuideReadManager grm = new GuideReadManager(FileManager.GetDocumentFile(file));
            return grm.ReadList.Sum(p => p.Value.Count);
        }

        public static BibleGuide LoadGuide(Stream fromFile, Bible forBible)
        {
            using (BinaryReader br = new BinaryReader(fromFile))
            {
                // The header is 'B','G' and a version byte of at most 2; anything else returns
                // null. Disposing the reader also closes the stream passed in.
                if (!(br.ReadByte() == ('B') && br.ReadByte() == ('G') && br.ReadByte() <= 2)) return null;
                BibleGuide info = new BibleGuide();

                byte numberOfLanguages = br.ReadByte();
                info.Informations = new BibleGuideInfo[numberOfLanguages];

                for (int i = 0; i < numberOfLanguages; i++)
                {
                    info.Informations[i] = new BibleGuideInfo()
                    {
                        Language = br.ReadFixedString(2),
                        Name = br.ReadSmallString(),
                        Description = br.ReadSmallString()
                    };
                }

                short numberOfDays = br.ReadInt16();
                GuideDailyInfo[] days = new GuideDailyInfo[numberOfDays];
                for (int day = 0; day < numberOfDays; day++)
                {
                    GuideDailyInfo dayinfo = new GuideDailyInfo() { Chapters = new GuideDailyChapterInfo[0] };

                    byte bookId; // here starts a block. if this block has another block this value has a bit in 128 position in 1
                    do
                    {
                        bookId = br.ReadByte();
                        // Each block overwrites the day's Description, so the day keeps the last
                        // block's text, while chapter descriptions come from each block's own
                        // text.
                        dayinfo.Description = br.ReadString();
                        dayinfo.Day = day;

                        byte numberOfChapters = br.ReadByte();
                        int first = dayinfo.Chapters.Length; // chapters of the blocks before this one stay
                        dayinfo.Chapters = dayinfo.Chapters.Concat(new GuideDailyChapterInfo[numberOfChapters]).ToArray();

                        // This gives one piece per chapter, split on ';' or ' e '; e.g. 'Gn 1; Gn
                        // 2 e Gn 3' gives three pieces for three chapter bytes. The text must
                        // yield at least numberOfChapters pieces.
                        var descs = dayinfo.Description.Split(new[] { ";", " e " }, StringSplitOptions.None);
                        for (int c = 0; c < numberOfChapters; c++)
                        {
                            int chapterNumber = br.ReadByte();

                            // The low seven bits of bookId index forBible.Books: e.g. 133 (128 +
                            // 5) takes book 5 and marks that another block follows.
                            dayinfo.Chapters[first + c] = new GuideDailyChapterInfo()
                            {
                                Chapter = chapterNumber,
                                Description = descs[c].Trim(),
                                Book = forBible.Books[bookId & 127]
                            };
                        }
                    } while ((bookId & 128) > 0);

                    days[day] = dayinfo;
                }

                info.Days = days;
                return info;
            }
        }

        private static void LoadGuideList()
        {
            using (StreamReader sr = new StreamReader(FileManager.OpenResourceFile("Guides.txt")))
            {
                string data = sr.ReadToEnd();
                // Expects an array of entries, each with 'language' and a 'data' array of guides
                // holding name, description, days, chapters and key.
                var ary = JsonConvert.DeserializeObject(data) as JArray;

                foreach (JObject j in ary) // actually, languages
                {
                    if (AppSettings.Language.StartsWith(j["language"].ToString())) // lang is 2 letters and may have something after
                    {
                        List<BibleGuideInfo> guides = new List<BibleGuideInfo>();
                        foreach (JObject info in (j["data"] as JArray)) // the actual guide
                        {
                            BibleGuideInfo guide = new BibleGuideInfo
                            {
                                Name = info["name"].ToString(),
                                Description = info["description"].ToString(),
                                NumberOfDays = info["days"].Value<int>(),
                                NumberOfChapters = info["chapters"].Value<int>(),
                                File = info["key"].ToString()
                            };
                            // E.g. 73 of 365 chapters read gives 0.2; this is float division, so a
                            // guide with 0 chapters gives NaN or Infinity rather than throwing.
                            guide.Progress = (float)GuideChaptersRead(guide.File) / guide.NumberOfChapters;
                            guide.Started = guide.Progress > 0 || AppSettings.GetString("CurrentGuide") == guide.File;

                            guide.Language = j["language"].ToString();

                            guides.Add(guide);
                        }
                        _availableguides = guides.ToArray();
                        // Only the first entry whose code prefixes the app language is used.
                        break;
                    }
                }
            }
        }
    }
}
