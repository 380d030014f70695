// Stand-in for the iPod file carving library: carves MP3 ("ID3") and AAC ("ftyp" at +4) files
// out of the raw image IPOD_IMAGE, which stands for the volume of drive IPOD_DRIVE.
using System;
using System.Collections.Generic;
using System.IO;

namespace was.ipod.carve
{
    public class IPodFileCarve
    {
        private class Carved
        {
            public string Name;
            public long Start;
            public int Length;
        }

        private class FileEnum
        {
            public string Image;
            public List<Carved> Files = new List<Carved>();
            public int Next;
        }

        private Dictionary<int, FileEnum> _enums = new Dictionary<int, FileEnum>();
        private int _lastHandle;

        public int EnumDrivesOpen(out int hDrive)
        {
            hDrive = ++_lastHandle;
            return 0;
        }

        public void EnumDrivesClose(int hDrive)
        {
        }

        public int EnumDeletedFilesOpen(string drive, out int hFileEnum, int winHandle)
        {
            hFileEnum = 0;
            string image = Environment.GetEnvironmentVariable("IPOD_IMAGE");

            if (!string.Equals(drive, Environment.GetEnvironmentVariable("IPOD_DRIVE"), StringComparison.OrdinalIgnoreCase) || !File.Exists(image))
                return 1;

            byte[] b = File.ReadAllBytes(image);
            FileEnum fe = new FileEnum();
            fe.Image = image;

            // A file starts at each signature and runs to the next one or the end of the image.
            for (int p = 0; p + 3 < b.Length; p++)
            {
                string ext = null;
                int start = p;

                if (b[p] == 'I' && b[p + 1] == 'D' && b[p + 2] == '3')
                    ext = ".mp3";
                else if (p >= 4 && b[p] == 'f' && b[p + 1] == 't' && b[p + 2] == 'y' && b[p + 3] == 'p')
                {
                    ext = ".m4a";
                    start = p - 4;
                }

                if (ext == null)
                    continue;

                Carved c = new Carved();
                c.Start = start;
                c.Name = (fe.Files.Count + 1).ToString("00000") + ext;
                fe.Files.Add(c);
            }

            for (int i = 0; i < fe.Files.Count; i++)
                fe.Files[i].Length = (int)((i + 1 < fe.Files.Count ? fe.Files[i + 1].Start : b.Length) - fe.Files[i].Start);

            hFileEnum = ++_lastHandle;
            _enums[hFileEnum] = fe;
            return 0;
        }

        public int EnumDeletedFilesGo(int hFileEnum, out int fileIndex, out string path, out string name, out int size, out int date, out int attrs)
        {
            fileIndex = size = date = attrs = 0;
            path = name = "";
            FileEnum fe;

            if (!_enums.TryGetValue(hFileEnum, out fe) || fe.Next >= fe.Files.Count)
                return 1;

            Carved c = fe.Files[fe.Next++];
            fileIndex = fe.Next;
            name = c.Name;
            size = c.Length;
            return 0;
        }

        public int FetchFileString(int hFileEnum, int id, int count, out string s)
        {
            byte[] b = FetchFileStringBytes(hFileEnum, id, count, out s);
            return b == null ? -1 : b.Length;
        }

        public byte[] FetchFileStringBytes(int hFileEnum, int id, int count, out string s)
        {
            s = null;
            byte[] b = _read(hFileEnum, id, count);

            if (b == null)
                return null;

            char[] chars = new char[b.Length];
            for (int i = 0; i < b.Length; i++)
                chars[i] = (char)b[i];

            s = new string(chars);
            return b;
        }

        public int RestoreFile(int hFileEnum, int id, string path)
        {
            try
            {
                byte[] b = _read(hFileEnum, id, int.MaxValue);

                if (b == null)
                    return -1;

                File.WriteAllBytes(path + "\\" + _enums[hFileEnum].Files[id - 1].Name, b);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public void EnumDeletedFilesClose(int hFileEnum)
        {
            _enums.Remove(hFileEnum);
        }

        private byte[] _read(int hFileEnum, int id, int count)
        {
            FileEnum fe;

            if (!_enums.TryGetValue(hFileEnum, out fe) || id < 1 || id > fe.Files.Count)
                return null;

            Carved c = fe.Files[id - 1];
            byte[] b = new byte[Math.Max(0, Math.Min(count, c.Length))];

            using (FileStream fs = File.OpenRead(fe.Image))
            {
                fs.Position = c.Start;
                int n = 0;
                while (n < b.Length)
                    n += fs.Read(b, n, b.Length - n);
            }

            return b;
        }
    }
}
