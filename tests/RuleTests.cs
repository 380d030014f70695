/*
 * Tests the program's rules apart from the wizard flow: tag extraction and header checks in
 * MDExtract, how MainGUI's found-file handler counts and lists scan results, when CFRWrapper
 * reports a search as complete, and how recovered files are named. Tag turns extracted metadata
 * into "name|artist|album", or null when nothing is extracted. Found feeds the handler fake scan
 * results, and the naming test builds its own image.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using NUnit.Framework;
using FRWrapper;
using was.podundelete.mdextract;

namespace podUNDELETE.Tests
{
    [TestFixture]
    public class RuleTests : Base
    {
        static string Tag(byte[] b, EFileTypes t)
        {
            // A null result means no metadata. Missing fields come back empty, as in "T2|A2|".
            FileMetaData m = MDExtract.ExtractMetaData(ref b, t);
            return m == null ? null : m.Name + "|" + m.Artist + "|" + m.Album;
        }

        [Test]
        public void Id3TagsOfEveryVersionAndEncoding()
        {
            string longName = new string('n', 200);
            // v2.2 uses 3-character frame ids. There is no album frame, so the album field is
            // empty.
            Assert.AreEqual("T2|A2|", Tag(Id3(2, TextFrame(2, "TT2", 0, "T2"), TextFrame(2, "TP1", 0, "A2")), EFileTypes.MP3));
            // The TALB frame after the tag lies outside the tag's declared size, so "Junk" is
            // ignored and the earlier album wins. The 200-character title comes back whole.
            Assert.AreEqual(longName + "|\u00C5se|B\u00E9", Tag(Bytes(Id3(3, TextFrame(3, "TIT2", 0, longName), TextFrame(3, "TPE1", 1, "\u00C5se"),
                TextFrame(3, "TALB", 2, "B\u00E9")), TextFrame(3, "TALB", 0, "Junk")), EFileTypes.MP3));
            // The TPE1 frame carries encoding 1 with an FE FF mark and big-endian text, so the
            // byte order comes from the mark.
            Assert.AreEqual(longName + "\u03A9|\u0416|\u20AC", Tag(Id3(4, TextFrame(4, "TIT2", 3, longName + "\u03A9"),
                Frame(4, "TPE1", Bytes(1, 0xFE, 0xFF, Encoding.BigEndianUnicode.GetBytes("\u0416"))), TextFrame(4, "TALB", 1, "\u20AC")), EFileTypes.MP3));
            byte[] f = TextFrame(3, "TIT2", 0, "Ext");
            // Flag 0x40 marks a v2.3 extended header: a size field of 6, then two flag bytes and
            // four padding-size bytes, 10 bytes in all, which the tag size includes and the reader
            // must skip.
            Assert.AreEqual("Ext||", Tag(Bytes("ID3", 3, 0, 0x40, BigEndian(f.Length + 10, 4, 7), BigEndian(6, 4, 8), 0, 0, BigEndian(0, 4, 8), f), EFileTypes.MP3));
            Assert.IsNull(Tag(Audio(100), EFileTypes.MP3));
            Assert.IsNull(Tag(Songs[4], EFileTypes.MP3));
        }

        [Test]
        public void Mp4TagsAndHeaderChecks()
        {
            Assert.AreEqual("Apple|Cat|Mix", Tag(Songs[2], EFileTypes.AAC));
            // Items left out of ilst come back as empty fields.
            Assert.AreEqual("N||", Tag(M4a("N", null, null), EFileTypes.AAC));
            // Without moov, or with a meta that has no ilst, no metadata is returned.
            Assert.IsNull(Tag(Bytes(Atom("ftyp", "M4A "), Atom("mdat", BigEndian(0, 4, 8))), EFileTypes.AAC));
            Assert.IsNull(Tag(Bytes(Atom("ftyp", "M4A "), Atom("moov", Atom("udta", Atom("meta", BigEndian(0, 4, 8))))), EFileTypes.AAC));
            Assert.IsNull(Tag(Songs[0], EFileTypes.FileNotSupported));
            Assert.IsTrue(MDExtract.IsValidHeader("ID3\u0003", EFileTypes.MP3));
            Assert.IsTrue(MDExtract.IsValidHeader("\u00FF\u00FB\u0090", EFileTypes.MP3));
            Assert.IsTrue(MDExtract.IsValidHeader(Latin1.GetString(Songs[2]), EFileTypes.AAC));
            foreach (string h in new string[] { "", "abc", "\u00FF\u001B", "ftypM4A ", "\u0000\u0000ftyp" })
                Assert.IsFalse(MDExtract.IsValidHeader(h, EFileTypes.MP3) || MDExtract.IsValidHeader(h, EFileTypes.AAC), h);
            Assert.IsFalse(MDExtract.IsValidHeader("ID3", EFileTypes.FileNotSupported));
        }

        void Found(int id, string path, string name, int size)
        {
            // Builds what the scanner would report for one file. The path, name and size decide
            // whether and how it is counted and listed.
            DeletedFileDetails d = new DeletedFileDetails();
            d.Id = id;
            d.FilePath = path;
            d.FileName = name;
            d.FileSize = size;
            DeletedFileFoundEventArgs e = new DeletedFileFoundEventArgs();
            e.FileDetails = d;
            // Calls the handler directly, as though the scan had reported the file.
            Call(Gui, "_fr_OnDeletedFileFoundEvent", Gui, e);
        }

        string Counts()
        {
            return Txt("labelFindDeletedCount") + "/" + Txt("labelFilesDeletedTotalFound");
        }

        [Test]
        public void ScanListsEachValidMusicFileOnce()
        {
            Step(2);
            // The completed scan already reported these five. The same id 1 again, as 00001.mp3 or
            // from another folder, changes neither count.
            Found(1, "", "00001.mp3", Songs[0].Length);
            Found(1, "E:\\Other", "y.mp3", Songs[0].Length);
            Assert.AreEqual("5/5", Counts());
            // Counted in the total but not listed.
            Found(3, "", "x.mp3", Songs[2].Length);
            Assert.AreEqual("5/6", Counts());
            // The same data from a music folder counts as a new file, raising both counts.
            Found(1, "E:\\iPod_Control\\Music\\F00", "z.mp3", Songs[0].Length);
            Assert.AreEqual("6/7", Counts());
            // Sized as the tag alone: the fetch stops a byte short, cutting the album frame.
            Found(1, "", "cut.mp3", Songs[0].Length - 64000);
            Assert.AreEqual("7/8", Counts());
            Click("buttonNext");
            // Seven rows: the original five, the music-folder copy and the cut file.
            string[] rows = Rows().Split(new string[] { ", " }, StringSplitOptions.None);
            Assert.AreEqual(7, rows.Length);
            Assert.AreEqual(2, Array.FindAll(rows, r => r == "Mango|Band|Live").Length);
            Assert.Contains("Mango|Band|Unknown", rows);
        }

        [Test]
        public void WrapperCompletesOnlyAFinishedSearchOnItsDrive()
        {
            // Run without the form. The handler counts each file and waits on go, so the test can
            // hold the worker mid-search.
            CFRWrapper fr = new CFRWrapper(0);
            int found = 0, done = 0;
            ManualResetEvent go = new ManualResetEvent(true);
            fr.OnDeletedFileFoundEvent += (s, e) => { found++; go.WaitOne(); };
            fr.OnDeletedFileSearchComplete += (s, e) => done++;
            Func<string, Thread> start = d => { fr.StartDeletedFileSearch(d); return (Thread)Get(fr, "_workThrd"); };
            // A full search of drive E reports the five files and completes once.
            Assert.IsTrue(start("E").Join(10000));
            Assert.AreEqual("5/1", found + "/" + done);
            go.Reset();
            Thread t = start("E");
            // With go reset, the worker blocks inside the handler on its first file, found becomes
            // 6, and the cancel lands there.
            Blocked(t);
            fr.CancelDeletedFileSearch();
            go.Set();
            Assert.IsTrue(t.Join(10000));
            // A search of drive F adds neither files nor a completion, leaving 6/1.
            Assert.IsTrue(start("F").Join(10000));
            Assert.AreEqual("6/1", found + "/" + done);
        }

        [Test]
        public void RecoveredFilesNamedByTheRules()
        {
            // The characters ?, / and : are dropped from the names used for files and folders,
            // giving Mango, Band and Live.
            byte[] song = Bytes(Id3(3, TextFrame(3, "TIT2", 0, "Man?go"), TextFrame(3, "TPE1", 0, "Ba/nd"), TextFrame(3, "TALB", 0, "Li:ve")), Audio(100));
            DeviceImage(song, Songs[4]);
            Step(4);
            // Flat output, with the artist and album prefixed to the title.
            Options(false, true, true);
            Directory.CreateDirectory(Out);
            // Both taken names push the new file to the _2 suffix.
            File.WriteAllText(Out + "/Band - Live - Mango.mp3", "");
            File.WriteAllText(Out + "/Band - Live - Mango_1.mp3", "");
            Recover(Out, true);
            Assert.AreEqual(song, File.ReadAllBytes(Out + "/Band - Live - Mango_2.mp3"));
            // An untagged file uses "Unknown Item" for both prefixes and keeps its numbered name.
            Assert.AreEqual(Songs[4], File.ReadAllBytes(Out + "/Unknown Item - Unknown Item - 00002.mp3"));
            // The two placeholders plus the two recovered files.
            Assert.AreEqual(4, Directory.GetFiles(Out).Length);
            Click("buttonBack");
            // Subfolders by artist and album, with the title alone as the file name.
            Options(true, false, false);
            Recover(Out + "2", true);
            Assert.AreEqual(song, File.ReadAllBytes(Out + "2/Band/Live/Mango.mp3"));
            Assert.AreEqual(Songs[4], File.ReadAllBytes(Out + "2/Unknown Item/Unknown Item/00002_1.mp3"));
            Assert.AreEqual(2, Directory.GetFiles(Out + "2", "*", SearchOption.AllDirectories).Length);
        }
    }
}
