/*
 * Pulls song title, artist and album from the leading bytes of an audio file: from ID3v2.2 to 2.4
 * tags for MP3, and along the moov/udta/meta/ilst atoms for AAC. IsValidHeader tests a header
 * string for each type's signature. ExtractMetaData picks the parser by type and gives null for
 * other types or when the tag or atom path is missing. Both parsers read big-endian lengths
 * through _num.
 */
using System;
using System.Text;

namespace was.podundelete.mdextract
{
    public enum EFileTypes
    {
        MP3,
        AAC,
        FileNotSupported
    }

    public class FileMetaData
    {
        public string Name { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }

        public FileMetaData()
        {
            Name = Artist = Album = "";
        }
    }

    public class MDExtract
    {
        private static readonly Encoding _latin1 = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// The header holds one byte per char. MP3 passes with an ID3 mark or an MPEG frame sync
        /// (first char 0xFF and the top three bits of the second set). AAC needs "ftyp" at offsets
        /// 4 to 7.
        /// </summary>
        public static bool IsValidHeader(string header, EFileTypes type)
        {
            if (type == EFileTypes.MP3)
                return header.StartsWith("ID3", StringComparison.Ordinal) || (header.Length > 1 && header[0] == 0xFF && (header[1] & 0xE0) == 0xE0);

            if (type == EFileTypes.AAC)
                return header.Length >= 8 && header.Substring(4, 4) == "ftyp";

            return false;
        }

        public static FileMetaData ExtractMetaData(ref byte[] header, EFileTypes type)
        {
            if (type == EFileTypes.MP3)
                return _readID3(header);

            if (type == EFileTypes.AAC)
                return _readMP4(header);

            return null;
        }

        private static FileMetaData _readID3(byte[] b)
        {
            if (b.Length < 10 || _latin1.GetString(b, 0, 3) != "ID3" || b[3] < 2 || b[3] > 4)
                return null;

            int ver = b[3];
            // v2.2 frames have 3-byte ids and 6-byte headers, while v2.3 and v2.4 frames use 4 and
            // 10.
            int idLen = ver == 2 ? 3 : 4;
            int frameHeader = ver == 2 ? 6 : 10;
            // The tag size is syncsafe, 7 bits per byte, plus the 10-byte header, capped at the
            // buffer: bytes 00 00 02 01 give 257, so end is 267.
            long end = Math.Min(b.Length, 10 + _num(b, 6, 4, 7));
            long pos = 10;

            // Extended header: v2.3 size excludes its own 4 bytes, v2.4 size is syncsafe and includes them.
            if (ver > 2 && (b[5] & 0x40) != 0 && end >= 14)
                pos += ver == 3 ? 4 + _num(b, 10, 4, 8) : _num(b, 10, 4, 7);

            FileMetaData fmd = new FileMetaData();

            // The walk stops at padding (a zero byte where an id would start), at a truncated
            // frame header, or, below, at a frame that runs past the tag.
            while (pos + frameHeader <= end && b[pos] != 0)
            {
                string id = _latin1.GetString(b, (int)pos, idLen);
                // Frame sizes are syncsafe only in v2.4.
                long size = _num(b, pos + idLen, idLen, ver == 4 ? 7 : 8);
                pos += frameHeader;

                if (pos + size > end)
                    break;

                if (size > 0)
                {
                    if (id == "TT2" || id == "TIT2")
                        fmd.Name = _text(b, (int)pos, (int)size);
                    else if (id == "TP1" || id == "TPE1")
                        fmd.Artist = _text(b, (int)pos, (int)size);
                    else if (id == "TAL" || id == "TALB")
                        fmd.Album = _text(b, (int)pos, (int)size);
                }

                pos += size;
            }

            return fmd;
        }

        /// <summary>
        /// The first content byte picks the encoding: 1 is UTF-16 with a BOM (0xFE first means
        /// big-endian), 2 is UTF-16BE, 3 is UTF-8 and any other value is Latin-1. The BOM and
        /// trailing NULs are trimmed.
        /// </summary>
        private static string _text(byte[] b, int pos, int len)
        {
            Encoding enc = _latin1;

            if (b[pos] == 1)
                enc = len > 1 && b[pos + 1] == 0xFE ? Encoding.BigEndianUnicode : Encoding.Unicode;
            else if (b[pos] == 2)
                enc = Encoding.BigEndianUnicode;
            else if (b[pos] == 3)
                enc = Encoding.UTF8;

            return enc.GetString(b, pos + 1, len - 1).TrimStart('\uFEFF').TrimEnd('\0');
        }

        private static FileMetaData _readMP4(byte[] b)
        {
            long start = 0;
            long end = b.Length;

            if (!_atom(b, ref start, ref end, "moov") || !_atom(b, ref start, ref end, "udta") || !_atom(b, ref start, ref end, "meta"))
                return null;

            // meta carries 4 bytes of version and flags before its children, so they are skipped
            // before ilst is sought.
            start += 4;

            if (!_atom(b, ref start, ref end, "ilst"))
                return null;

            FileMetaData fmd = new FileMetaData();
            fmd.Name = _item(b, start, end, "\u00A9nam");
            fmd.Artist = _item(b, start, end, "\u00A9ART");
            fmd.Album = _item(b, start, end, "\u00A9alb");
            return fmd;
        }

        private static string _item(byte[] b, long start, long end, string name)
        {
            // Inside the item's data atom, 8 bytes precede the UTF-8 text, and content shorter
            // than 8 bytes gives "".
            if (!_atom(b, ref start, ref end, name) || !_atom(b, ref start, ref end, "data") || end - start < 8)
                return "";

            return Encoding.UTF8.GetString(b, (int)start + 8, (int)(end - start - 8)).TrimEnd('\0');
        }

        // Narrows start/end to the content of the first atom called name between them.
        private static bool _atom(byte[] b, ref long start, ref long end, string name)
        {
            // Sibling atoms are walked by their 4-byte size. A size under 8, including 0 and 1,
            // ends the search as not found.
            for (long pos = start; pos + 8 <= end; )
            {
                long size = _num(b, pos, 4, 8);

                if (size < 8)
                    return false;

                if (_latin1.GetString(b, (int)pos + 4, 4) == name)
                {
                    start = pos + 8;
                    end = Math.Min(end, pos + size);
                    return true;
                }

                pos += size;
            }

            return false;
        }

        /// <summary>
        /// Reads count bytes big-endian and keeps the low bits of each, so bits 8 gives a plain
        /// integer and 7 a syncsafe one.
        /// </summary>
        private static long _num(byte[] b, long pos, int count, int bits)
        {
            long n = 0;

            for (int i = 0; i < count; i++)
                n = (n << bits) + (b[pos + i] & ((1 << bits) - 1));

            return n;
        }
    }
}
