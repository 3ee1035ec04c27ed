/*
 * Reads UTF-8 strings from a BinaryReader, using either a byte count given by the caller or a
 * length prefix read first.
 */
namespace System.IO
{
    public static class IOExtensions
    {
        public static string ReadFixedString(this BinaryReader br, int length)
        { return System.Text.Encoding.UTF8.GetString(br.ReadBytes(length), 0, length); }
        public static string ReadLongString(this BinaryReader br)
        {
            return br.ReadFixedString(br.ReadInt32());
        }
        public static string ReadSmallString(this BinaryReader br)
        {
            // The length prefix is one byte, so these strings are at most 255 bytes.
            return br.ReadFixedString(br.ReadByte());
        }
    }
}
