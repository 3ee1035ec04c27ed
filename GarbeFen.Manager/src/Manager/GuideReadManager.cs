using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

using Ralnevex.IO;

namespace GarbeFen.Manager
{
    /// <summary>
    /// Tracks which chapters of each guide day were read, and rewrites the whole file after every
    /// change.
    /// </summary>
    public class GuideReadManager
    {
        private Dictionary<short, List<byte>> _hasRead;
        private string file;

        public GuideReadManager(string file)
        {
            this.file = file;
            _hasRead = LoadFromFile(file);
        }

        public Dictionary<short, List<byte>> ReadList
        {
            get { return _hasRead; }
        }

        public bool HasRead(short day, byte chapter)
        {
            return _hasRead.ContainsKey(day) && _hasRead[day].Contains(chapter);
        }

        public void MarkAsRead(short day, byte chapter)
        {
            if (!_hasRead.ContainsKey(day)) _hasRead.Add(day, new List<byte>());
            // No duplicate check: marking the same chapter twice stores it twice.
            _hasRead[day].Add(chapter);
            Save(_hasRead, file);
        }

        private static Dictionary<short, List<byte>> LoadFromFile(string file)
        {
            if (!FileManager.FileExists(file)) return new Dictionary<short, List<byte>>();

            using (BinaryReader br = new BinaryReader(FileManager.GetFileStream(file, false)))
            {
                // Any header other than 'G', 'R', 1 yields null, not an empty map.
                if (!(br.ReadByte() == ('G') && br.ReadByte() == ('R') && br.ReadByte() == (1))) return null;

                Dictionary<short, List<byte>> l = new Dictionary<short, List<byte>>();

                // Layout after the header: Int16 day count, then per day an Int16 day, a byte
                // chapter count and that many chapter bytes.
                short numOfDays = br.ReadInt16();
                for (short i = 0; i < numOfDays; i++)
                {
                    short day = br.ReadInt16();
                    byte numOfChapters = br.ReadByte();
                    List<byte> chapters = new List<byte>();
                    for (int c = 0; c < numOfChapters; c++)
                    {
                        chapters.Add(br.ReadByte());
                    }
                    l.Add(day, chapters);
                }

                return l;
            }
        }

        private static void Save(Dictionary<short, List<byte>> data, string file)
        {
            using (BinaryWriter bw = new BinaryWriter(FileManager.GetFileStream(file, true)))
            {
                bw.Write((byte)'G');
                bw.Write((byte)'R');
                bw.Write((byte)1);
                
                // Counts are cast to match the reader's widths: Int16 for days, a byte for
                // chapters.
                bw.Write((short)data.Count);
                foreach (var d in data)
                {
                    bw.Write(d.Key);
                    bw.Write((byte)d.Value.Count);
                    foreach (var c in d.Value) bw.Write(c);
                }
            }
        }
    }
}
