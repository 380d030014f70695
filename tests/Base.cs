/*
 * Shared fixture for the podUNDELETE tests. SetUp writes five sample music files into one fresh
 * device image in a temporary folder, and TearDown deletes that folder. The byte builders assemble
 * ID3 tags, ID3 frames and MP4 atoms, and reflection helpers reach private fields, methods and
 * event handlers of MainGUI. Step drives the wizard from the Welcome panel, and the tests then
 * poke it through the control-lookup helpers. Wait, Settle, Blocked and Dialog coordinate the UI
 * thread with the program's worker threads and modal windows.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using FRWrapper;

namespace podUNDELETE.Tests
{
    // Builds the device image, walks the wizard and reaches private members.
    public class Base
    {
        /// <summary>
        /// Lets Get, Set, Call and Res find members whatever their visibility and whether they are
        /// static or per instance.
        /// </summary>
        const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        protected static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        protected MainGUI Gui;
        protected string Dir, Out;
        /// <summary>
        /// The files that SetUp packs into the image, in order. Later asserts compare recovered
        /// files byte for byte against these, and the tests expect the n-th file to surface as
        /// 0000n.mp3.
        /// </summary>
        protected byte[][] Songs;

        [SetUp]
        public void SetUp()
        {
            // Each test gets its own folder, so files left by one test (recovered output, lock
            // files, args) never leak into another.
            Dir = Path.Combine(Path.GetTempPath(), "put" + Guid.NewGuid().ToString("N"));
            Out = Dir + "/out";
            Directory.CreateDirectory(Dir);
            // The program's relative lookups, such as the iTunes lock file, resolve inside Dir.
            Environment.CurrentDirectory = Dir;
            Environment.SetEnvironmentVariable("IPOD_DRIVE", "E");
            // Five samples: a v2.3 tag with title, artist and album over 64000 audio bytes; a v2.4
            // UTF-16 tag with no album; an MP4 file; a v2.3 tag holding only an album; and a
            // header claiming version 5 with an empty tag, from which RuleTests expects no
            // metadata.
            Songs = new byte[][] {
                Bytes(Id3(3, TextFrame(3, "TIT2", 0, "Mango"), TextFrame(3, "TPE1", 0, "Band"), TextFrame(3, "TALB", 0, "Live")), Audio(64000)),
                Bytes(Id3(4, TextFrame(4, "TIT2", 1, "Kiwi"), TextFrame(4, "TPE1", 1, "Zo\u00EB")), Audio(100)),
                M4a("Apple", "Cat", "Mix"),
                Bytes(Id3(3, TextFrame(3, "TALB", 0, "X")), Audio(100)),
                Bytes("ID3", 5, 0, 0, BigEndian(0, 4, 7), Audio(100)) };
            DeviceImage(Songs);
        }

        [TearDown]
        public void TearDown()
        {
            // Some tests close the form themselves, so a disposed form is not closed a second
            // time.
            if (Gui != null && !Gui.IsDisposed)
                Gui.Close();
            // Moves the working folder off Dir before the recursive delete, so the folder being
            // removed is not the current one.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }

        protected void DeviceImage(params byte[][] files)
        {
            // Concatenates the files back to back with no separators into a single image.
            File.WriteAllBytes(Dir + "/ipod.img", Bytes(files));
            Environment.SetEnvironmentVariable("IPOD_IMAGE", Dir + "/ipod.img");
        }

        // Strings as Latin-1, ints as one byte, byte arrays as they are.
        protected static byte[] Bytes(params object[] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (object p in parts)
            {
                byte[] b = p is string ? Latin1.GetBytes((string)p) : p is int ? new byte[] { (byte)(int)p } : (byte[])p;
                ms.Write(b, 0, b.Length);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Writes the low `count` groups of `bits` bits, most significant first. With bits 7 this
        /// is the ID3 synchsafe size, e.g. BigEndian(300, 4, 7): 300 &amp; 127 = 44, then 2, then
        /// 0, 0, giving {0, 0, 2, 44}. Higher bits that don't fit are dropped.
        /// </summary>
        protected static byte[] BigEndian(long v, int count, int bits)
        {
            byte[] b = new byte[count];
            for (int i = count - 1; i >= 0; i--, v >>= bits)
                b[i] = (byte)(v & ((1 << bits) - 1));
            return b;
        }

        protected static byte[] Id3(int ver, params byte[][] frames)
        {
            byte[] f = Bytes(frames);
            // The header holds "ID3", the major version, a zero revision, zero flags and the
            // synchsafe size of the frames only, excluding the 10-byte header.
            return Bytes("ID3", ver, 0, 0, BigEndian(f.Length, 4, 7), f);
        }

        protected static byte[] TextFrame(int ver, string id, int enc, string text)
        {
            Encoding[] e = { Latin1, Encoding.Unicode, Encoding.BigEndianUnicode, Encoding.UTF8 };
            // Encodings are indexed by the ID3 encoding byte. Only encoding 1 gets the FF FE byte
            // order mark, which matches the little-endian bytes of Encoding.Unicode. Encoding 2 is
            // big-endian with no mark.
            return Frame(ver, id, Bytes(enc, enc == 1 ? new byte[] { 0xFF, 0xFE } : new byte[0], e[enc].GetBytes(text)));
        }

        protected static byte[] Frame(int ver, string id, byte[] c)
        {
            // v2.2 frames use a 3-character id and a 3-byte size with no flags. v2.3 uses a plain
            // 4-byte size and v2.4 a synchsafe one, both followed by two zero flag bytes.
            return ver == 2 ? Bytes(id, BigEndian(c.Length, 3, 8), c) : Bytes(id, BigEndian(c.Length, 4, ver == 4 ? 7 : 8), 0, 0, c);
        }

        protected static byte[] Atom(string name, params object[] content)
        {
            byte[] c = Bytes(content);
            // The size field counts the 8-byte header plus the content, e.g. ftyp with "M4A " and
            // four zero bytes is 16.
            return Bytes(BigEndian(c.Length + 8, 4, 8), name, c);
        }

        protected static byte[] M4a(string nam, string art, string alb)
        {
            // Nests moov/udta/meta/ilst, with meta carrying its four zero version and flag bytes
            // before ilst, then appends 50 zero bytes of mdat.
            return Bytes(Atom("ftyp", "M4A ", BigEndian(0, 4, 8)), Atom("moov", Atom("udta", Atom("meta", BigEndian(0, 4, 8), Atom("ilst",
                Item("\u00A9nam", nam), Item("\u00A9ART", art), Item("\u00A9alb", alb))))), Atom("mdat", new byte[50]));
        }

        static byte[] Item(string name, string text)
        {
            // A null text leaves the item out entirely, which is how M4a("N", null, null) yields a
            // title-only file.
            return text == null ? new byte[0] : Atom(name, Atom("data", BigEndian(1, 4, 8), BigEndian(0, 4, 8), Encoding.UTF8.GetBytes(text)));
        }

        protected static byte[] Audio(int n)
        {
            byte[] b = new byte[n];
            for (int i = 0; i < n; i++)
                b[i] = 0x55;
            // The data starts with the two bytes that RuleTests shows IsValidHeader accepting for
            // MP3. The rest is filler with no tag markers.
            b[0] = 0xFF;
            b[1] = 0xFB;
            return b;
        }

        protected static object Get(object o, string n)
        {
            // An unknown name makes GetField return null and the call throw
            // NullReferenceException. Overloaded names passed to Call throw
            // AmbiguousMatchException.
            return o.GetType().GetField(n, AnyMember).GetValue(o);
        }

        protected static void Set(object o, string n, object v)
        {
            o.GetType().GetField(n, AnyMember).SetValue(o, v);
        }

        protected static object Call(object o, string n, params object[] a)
        {
            return o.GetType().GetMethod(n, AnyMember).Invoke(o, a);
        }

        protected void Raise(string handler)
        {
            // Invokes the private event handler directly, with the form as sender, in place of a
            // real timer tick or click.
            Call(Gui, handler, Gui, EventArgs.Empty);
        }

        protected static string Res(string n)
        {
            // Reads the localized string from the program's resource class, so asserts follow
            // whatever culture the resources resolve to.
            return (string)typeof(MainGUI).Assembly.GetType("podUNDELETE.Properties.Resources").GetProperty(n, AnyMember).GetValue(null, null);
        }

        protected T Find<T>(string n) where T : Control
        {
            // Searches all nested controls. A missing name throws IndexOutOfRangeException and a
            // wrong type throws InvalidCastException.
            return (T)Gui.Controls.Find(n, true)[0];
        }

        protected bool Vis(string n)
        {
            return Find<Control>(n).Visible;
        }

        protected string Txt(string n)
        {
            return Find<Control>(n).Text;
        }

        protected void Click(string n)
        {
            Find<Button>(n).PerformClick();
        }

        protected CFRWrapper Scan()
        {
            return (CFRWrapper)Get(Gui, "_fr");
        }

        protected static void Wait(Func<bool> done)
        {
            // Pumps messages while polling, so work the program posts back to the UI thread from
            // worker threads still runs. The final assert checks once more after the 10-second
            // deadline.
            for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(5))
                Application.DoEvents();
            Assert.IsTrue(done(), "timed out");
        }

        // Pumps until the scan's worker thread has ended.
        protected void Settle()
        {
            // Reads the thread once, when Settle is called, so a scan restarted later is not
            // waited on.
            Thread t = (Thread)Get(Scan(), "_workThrd");
            Wait(() => !t.IsAlive);
        }

        // Waits, not pumping, until the thread blocks (in an Invoke or a wait handle).
        protected static void Blocked(Thread t)
        {
            // Not pumping is the point: a worker parked in Invoke stays parked, so the test can
            // act mid-operation. After 10 seconds it returns without failing.
            for (DateTime end = DateTime.Now.AddSeconds(10); (t.ThreadState & System.Threading.ThreadState.WaitSleepJoin) == 0 && DateTime.Now < end; )
                Thread.Sleep(5);
        }

        // Runs act; a timer closes the first other window it opens and hands it back.
        protected Form Dialog(Action act, Action<Form> onOpen = null)
        {
            Form seen = null;
            // A WinForms timer ticks on the UI thread, and the modal loop of a dialog opened
            // inside act keeps pumping, so the tick can find and close that dialog while act is
            // still blocked in it.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f != Gui && f.Visible)
                    {
                        t.Stop();
                        seen = f;
                        if (onOpen != null)
                            onOpen(f);
                        else
                            f.Close();
                        break;
                    }
            };
            t.Start();
            // Returns null if act opens no other visible form. In that case the timer keeps
            // ticking until it is disposed right after act.
            act();
            t.Dispose();
            return seen;
        }

        // Runs act with a program of that name first on PATH; returns the arguments it was started with.
        protected string Opener(string name, Action act)
        {
            // A shell script that writes its arguments to Dir/args. Because Dir is put first on
            // PATH, a program started by that name runs the script instead.
            File.WriteAllText(Dir + "/" + name, "#!/bin/sh\necho \"$@\" > \"" + Dir + "/args\"\n");
            Process.Start("chmod", "+x \"" + Dir + "/" + name + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + path);
            try
            {
                act();
                // echo ends its output with a newline, so waiting for the newline avoids reading
                // the file half written.
                Wait(() => File.Exists(Dir + "/args") && File.ReadAllText(Dir + "/args").EndsWith("\n"));
                return File.ReadAllText(Dir + "/args").TrimEnd('\n');
            }
            finally
            {
                // Restored even if act or the wait fails, so later tests see the original PATH.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        // Opens the program and walks to step n: 2 scanned, 3 listed, 4 (licensed) destination, 5 recovered into Out.
        protected void Step(int n)
        {
            Gui = new MainGUI();
            Gui.Show();
            // Step(0) only shows the form. For Step(3) the loop clicks Next three times and waits
            // for the scan to finish after the second click.
            for (int i = 1; i <= n; i++)
            {
                if (i == 4)
                    Set(Gui, "_isDemo", false);
                if (i == 5)
                    Recover(Out, true);
                else
                    Click("buttonNext");
                if (i == 2)
                    Wait(() => Vis("panelFindDeletedCompleted"));
            }
        }

        // From step 4: recovers into dest, waiting for the completion panel when asked.
        protected void Recover(string dest, bool wait)
        {
            Find<TextBox>("textBoxSelectedDestination").Text = dest;
            Click("buttonNext");
            if (wait)
                Wait(() => Vis("panelUndeleteComplete"));
        }

        protected void Options(bool subfolders, bool artist, bool album)
        {
            Find<CheckBox>("checkBoxCreateSubfolders").Checked = subfolders;
            Find<CheckBox>("checkBoxPrefixWithArtist").Checked = artist;
            Find<CheckBox>("checkBoxPrefixAlbum").Checked = album;
        }

        protected ListView List()
        {
            return Find<ListView>("listViewDeletedFiles");
        }

        protected ListViewItem Row(string name)
        {
            foreach (ListViewItem i in List().Items)
                if (i.Text == name)
                    return i;
            return null;
        }

        // The rows as "name|artist|album" joined by ", ".
        protected string Rows()
        {
            ArrayList rows = new ArrayList();
            foreach (ListViewItem i in List().Items)
            {
                ArrayList s = new ArrayList();
                foreach (ListViewItem.ListViewSubItem si in i.SubItems)
                    s.Add(si.Text);
                rows.Add(string.Join("|", (string[])s.ToArray(typeof(string))));
            }
            return string.Join(", ", (string[])rows.ToArray(typeof(string)));
        }
    }
}
