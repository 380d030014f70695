/*
 * End-to-end tests that drive MainGUI through its wizard panels, using the device image built in
 * Base.SetUp. Each test reaches a step with Step, then clicks buttons, raises private handlers or
 * sets private fields, and asserts on labels, visibility, files written and private state. Worker
 * threads for scanning and recovery are controlled with Blocked, Settle and Wait. Dialog catches
 * the modal windows that appear.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using was.qtwrapper;
using was.utilities;

namespace podUNDELETE.Tests
{
    [TestFixture]
    public class JobTests : Base
    {
        // Under Mono the program looks for this literal name, backslashes and all, in the working folder.
        const string Lock = "E:\\iPod_Control\\iTunes\\iTunesLock";

        [Test]
        public void StartsOnWelcomeAsDemo()
        {
            Step(0);
            Assert.AreEqual(Res("STAGE_Welcome"), Txt("labelStage"));
            Assert.AreEqual("podUNDELETE " + Res("DEMO"), Gui.Text);
            // Child index 0 in the container is the front of the z-order, i.e. the panel on show.
            Assert.AreEqual(0, Find<Panel>("panelMainContainer").Controls.GetChildIndex(Find<Panel>("panelWelcome")));
            Assert.IsFalse(Find<Button>("buttonBack").Enabled);
            Assert.IsTrue((bool)Get(Gui, "_isDemo") && Vis("pictureBoxPurchase"));
        }

        [Test]
        public void FindIPodProbesUntilFound()
        {
            // Points at a file that does not exist, so the first probe finds no device.
            Environment.SetEnvironmentVariable("IPOD_IMAGE", Dir + "/none.img");
            Step(1);
            System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)Get(Gui, "timerIPodSearchInterval");
            Assert.AreEqual(Res("STAGE_FindIPod"), Txt("labelStage"));
            // A 3000 ms interval: the search repeats until a device appears.
            Assert.IsTrue(t.Enabled && t.Interval == 3000);
            Assert.IsFalse(Vis("panelIPODSearchFoundAlignment") || Find<Button>("buttonNext").Enabled);
            // Still nothing there, so the timer keeps running.
            Raise("timerIPodSearchInterval_Tick");
            Assert.IsTrue(t.Enabled);
            // Once the image exists, the next tick finds it, stops probing and enables Next.
            DeviceImage(Songs);
            Raise("timerIPodSearchInterval_Tick");
            Assert.IsTrue(Vis("panelIPODSearchFoundAlignment") && Find<Button>("buttonNext").Enabled);
            Assert.IsFalse(t.Enabled || Vis("panelIPODSearchSearching"));
        }

        [Test]
        public void ScanCountsCancelAndRestart()
        {
            // A zero-filled image holds nothing the scan reports, so it ends with the none-found
            // label.
            DeviceImage(new byte[500]);
            Step(2);
            Assert.IsTrue(Vis("labelFoundDeletedNoneFound"));
            Assert.IsFalse(Vis("labelFoundDeleted3") || Find<Button>("buttonNext").Enabled);
            DeviceImage(Songs);
            // Back then Next starts a fresh scan over the replaced image.
            Click("buttonBack");
            Click("buttonNext");
            // The worker is caught at its first blocking point before any file is counted, which
            // is why the counts read 0/0 after the cancel.
            Blocked((Thread)Get(Scan(), "_workThrd"));
            Click("buttonFindDeletedFilesCancel");
            Assert.AreEqual(Res("RESTART"), Txt("buttonFindDeletedFilesCancel"));
            Assert.IsFalse(Scan().IsSearching);
            Settle();
            Assert.AreEqual("0/0", Txt("labelFindDeletedCount") + "/" + Txt("labelFilesDeletedTotalFound"));
            // The same button, now labelled Restart, starts the scan again, and this time it runs
            // to completion with all five files.
            Click("buttonFindDeletedFilesCancel");
            Assert.AreEqual(Res("CANCEL"), Txt("buttonFindDeletedFilesCancel"));
            Wait(() => Vis("panelFindDeletedCompleted"));
            Assert.AreEqual("5/5", Txt("labelFindDeletedCount") + "/" + Txt("labelFilesDeletedTotalFound"));
            Assert.IsTrue(Vis("labelFoundDeleted3") && Find<Button>("buttonNext").Enabled);
            Assert.IsFalse(Vis("labelFoundDeletedNoneFound"));
        }

        [Test]
        public void ITunesLockStopsAndRestartsScan()
        {
            Step(1);
            Click("buttonNext");
            // Creates the lock file inside Dir, where the working folder points.
            Process.Start("touch", "'" + Lock + "'").WaitForExit();
            Raise("timerITunesLockCheck_Tick");
            Assert.IsTrue(Vis("labelFindDeletedITunesLock"));
            Assert.IsFalse(Scan().IsSearching);
            // Both count labels are emptied while the lock is present.
            Assert.AreEqual("", Txt("labelFindDeletedCount") + Txt("labelFilesDeletedTotalFound"));
            Settle();
            // Once the lock is gone, the next tick hides the warning and the scan starts again by
            // itself.
            File.Delete(Lock);
            Raise("timerITunesLockCheck_Tick");
            Assert.IsFalse(Vis("labelFindDeletedITunesLock"));
            Wait(() => Vis("panelFindDeletedCompleted"));
            Assert.AreEqual("5", Txt("labelFindDeletedCount"));
        }

        [Test]
        public void ReviewList()
        {
            Step(3);
            Assert.AreEqual(Res("STAGE_ListFile"), Txt("labelStage"));
            // Rows are sorted by name. A missing artist or album shows "Unknown", and the file
            // with no readable tag has only its name column.
            Assert.AreEqual("00004.mp3|Unknown|X, 00005.mp3, Apple|Cat|Mix, Kiwi|Zo\u00EB|Unknown, Mango|Band|Live", Rows());
            Assert.AreEqual("5 " + Res("X_FILES_AVAILABLE"), Txt("labelViewDeletedCount"));
            Assert.AreEqual(5, List().CheckedItems.Count);
            // Sorting by column 1, the artist, orders "" (no subitem), Band, Cat, Unknown, Zoë.
            Call(Gui, "listViewDeletedFiles_ColumnClick", Gui, new ColumnClickEventArgs(1));
            Assert.AreEqual("00005.mp3, Mango|Band|Live, Apple|Cat|Mix, 00004.mp3|Unknown|X, Kiwi|Zo\u00EB|Unknown", Rows());
            for (int i = 0; i < 5; i++)
                Assert.AreEqual(i % 2 == 0 ? Color.AliceBlue : Color.White, List().Items[i].BackColor);
            Raise("linkLabelSelectedFileUncheckAll_Click");
            Assert.AreEqual(0, List().CheckedItems.Count);
            // With nothing checked, Next shows a message box that Dialog closes.
            Form box = Dialog(() => Click("buttonNext"));
            Assert.AreEqual(Res("NO_SELECTION_TITLE") + ": " + Res("NO_SELECTION"), box.Text + ": " + Get(box, "msgbox_text"));
            // The selection check refuses to move on and does not create the demo pane.
            Assert.AreEqual(3, Get(Gui, "_panelIndex"));
            Assert.IsNull(Get(Gui, "_demoPane"));
            Raise("linkLabelSelectedFileCheckAll_Click");
            Assert.AreEqual(5, List().CheckedItems.Count);
        }

        [Test]
        public void PreviewStopsByButtonTimeoutAndTrackEnd()
        {
            Step(3);
            Button b = Find<Button>("buttonPreviewDeletedTrack");
            CQTWrapper qt = (CQTWrapper)Get(Gui, "_qtwrapper");
            string tmp = (string)Get(Gui, "_tempPath");
            Row("Mango").Selected = true;
            // Preview is enabled by the selection change, which may be handled after the Selected
            // setter returns, hence the wait.
            Wait(() => b.Enabled);
            b.PerformClick();
            // Previewing writes the row's data to the temp folder under its numbered name and
            // starts playback. ImageIndex 0 marks the playing row.
            Assert.IsTrue(File.Exists(tmp + "/00001.mp3") && qt.IsPlaying);
            Assert.AreEqual(0, Row("Mango").ImageIndex);
            Assert.IsTrue(Vis("countdownControl1"));
            Assert.AreEqual("15", Txt("labelSeconds"));
            Assert.AreEqual(Res("STOP"), b.Text);
            // A second click stops playback, clears the marker and deletes the temp folder.
            b.PerformClick();
            Assert.AreEqual(-1, Row("Mango").ImageIndex);
            Assert.AreEqual(Res("PREVIEW"), b.Text);
            Assert.IsFalse(qt.IsPlaying || Vis("countdownControl1") || Directory.Exists(tmp));
            b.PerformClick();
            System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)Get(Gui, "timerPreview");
            // The preview time limit is 15000 ms, matching the 15-second countdown.
            Assert.IsTrue(t.Enabled && t.Interval == 15000);
            Raise("timerPreview_Tick");
            Assert.IsFalse(qt.IsPlaying || Directory.Exists(tmp));
            Row("Mango").Selected = false;
            // Kiwi has only 100 audio bytes, so its preview ends on its own as the track finishes.
            Row("Kiwi").Selected = true;
            b.PerformClick();
            Assert.AreEqual(0, Row("Kiwi").ImageIndex);
            Wait(() => Row("Kiwi").ImageIndex == -1);
            Assert.IsFalse(Vis("countdownControl1") || Directory.Exists(tmp));
            b.PerformClick();
            // Stopping must still reset the button after the temp folder has been removed
            // underneath it.
            Directory.Delete(tmp, true);
            b.PerformClick();
            Assert.AreEqual(Res("PREVIEW"), b.Text);
        }

        [Test]
        public void DemoPaneStopsAtStepThree()
        {
            Step(3);
            // Step(3) leaves the copy in demo mode, so Next shows the purchase pane instead of
            // moving to step 4.
            Click("buttonNext");
            Control pane = (Control)Get(Gui, "_demoPane");
            Assert.IsTrue(pane.Visible);
            Assert.IsFalse(Vis("buttonBack") || Vis("buttonNext"));
            Assert.AreEqual(3, Get(Gui, "_panelIndex"));
            Click("buttonPurchase");
            bool? ok = null;
            ((DemoPane)pane).OnRegistered += (s, e) => ok = e.RegOK;
            Find<TextBox>("textBoxEmail").Text = "a@b.c";
            Find<TextBox>("textBoxCode").Text = "1234";
            // An arbitrary code fails registration, leaving the copy a demo with a message in the
            // result label.
            Click("buttonRegister");
            Assert.AreEqual(false, ok);
            Assert.AreNotEqual("", Txt("labelRegisterResult"));
            Assert.IsTrue(pane.Visible && (bool)Get(Gui, "_isDemo"));
            Click("buttonClose");
            Assert.IsFalse(pane.Visible);
            Assert.IsTrue(Vis("buttonBack") && Vis("buttonNext"));
            // The purchase picture toggles the pane on and off.
            Raise("pictureBoxPurchase_Click");
            Assert.IsTrue(pane.Visible);
            Raise("pictureBoxPurchase_Click");
            Assert.IsFalse(pane.Visible);
            PictureBox p = Find<PictureBox>("pictureBoxPurchase");
            Raise("pictureBoxPurchase_MouseEnter");
            // Hovering swaps the picture's image, so the same pixel differs after leaving.
            Color on = ((Bitmap)p.Image).GetPixel(1, 1);
            Raise("pictureBoxPurchase_MouseLeave");
            Assert.AreNotEqual(on, ((Bitmap)p.Image).GetPixel(1, 1));
        }

        [Test]
        public void DestinationOffTheDrive()
        {
            Step(4);
            TextBox tb = Find<TextBox>("textBoxSelectedDestination");
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\podUNDELETE", tb.Text);
            // "e:" is the drive named by IPOD_DRIVE, and the lower-case letter still matches.
            // Recovering onto the device is refused.
            tb.Text = "e:\\x";
            Assert.IsTrue(Vis("labelSelectedIPODLocation") && !Find<Button>("buttonNext").Enabled);
            Click("buttonBack");
            // Returning to this step keeps the rejected path and the disabled Next.
            Click("buttonNext");
            Assert.IsFalse(Find<Button>("buttonNext").Enabled);
            // Closing the folder browser without choosing leaves the path as it was.
            Dialog(() => Click("buttonSelectDestinationBrowse"));
            Assert.IsTrue(Vis("labelSelectedIPODLocation"));
            Assert.IsFalse(Find<Button>("buttonNext").Enabled);
            Dialog(() => Click("buttonSelectDestinationBrowse"), f =>
            {
                foreach (Control c in f.Controls)
                    if (c is TreeView)
                        ((TreeView)c).SelectedNode = ((TreeView)c).Nodes[0];
                foreach (Control c in f.Controls)
                    if (c.Text == "OK")
                        ((Button)c).PerformClick();
            });
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\podUNDELETE", tb.Text);
            Assert.AreEqual(tb.Text, Get(Gui, "_restorePath"));
            Assert.IsFalse(Vis("labelSelectedIPODLocation"));
            Assert.IsTrue(Find<Button>("buttonNext").Enabled);
        }

        [Test]
        public void RecoverCheckedFiles()
        {
            Step(3);
            // Unchecked rows are skipped, leaving four files. One of them has no tag and is
            // counted but not checked by path here.
            Row("00004.mp3").Checked = false;
            Set(Gui, "_isDemo", false);
            Click("buttonNext");
            Recover(Out, true);
            Assert.AreEqual("4 / 4", Txt("labelUndeleteProgress"));
            Assert.AreEqual(Res("STAGE_FINISHED"), Txt("labelStage"));
            Assert.IsFalse(Vis("labelFailedCopyIndication"));
            // Files land in artist and album subfolders, named by title. A missing album becomes
            // "Unknown".
            Assert.AreEqual(Songs[0], File.ReadAllBytes(Out + "/Band/Live/Mango.mp3"));
            Assert.AreEqual(Songs[1], File.ReadAllBytes(Out + "/Zo\u00EB/Unknown/Kiwi.mp3"));
            Assert.AreEqual(Songs[2], File.ReadAllBytes(Out + "/Cat/Mix/Apple.m4a"));
            Assert.AreEqual(4, Directory.GetFiles(Out, "*", SearchOption.AllDirectories).Length);

            Click("buttonBack");
            // Not waiting, so the recovery thread can be caught before it finishes.
            Recover(Out + "2", false);
            Thread t = (Thread)Get(Gui, "_undeleteThread");
            Blocked(t);
            Click("buttonUndeleteCancel");
            Assert.AreEqual(Res("UNDELETE_CANCELLED"), Txt("labelUndeleteProgress"));
            Wait(() => !t.IsAlive);
            // Exactly one file was copied before the cancel took effect.
            Assert.AreEqual(1, Directory.GetFiles(Out + "2", "*", SearchOption.AllDirectories).Length);
            Assert.IsFalse(Vis("panelUndeleteComplete") || Vis("buttonUndeleteCancel"));

            Click("buttonBack");
            // A file in place of the destination folder makes every copy fail, so all four are
            // reported.
            File.WriteAllText(Out + "3", "");
            Recover(Out + "3", true);
            Assert.IsTrue(Vis("labelFailedCopyIndication"));
            Assert.AreEqual("4 " + Res("FAILED_TO_COPY"), Txt("labelFailedCopyIndication"));

            Click("buttonBack");
            // With the image gone, reading the files fails during recovery.
            File.Delete(Dir + "/ipod.img");
            Recover(Out + "4", true);
            Assert.IsTrue(Vis("labelFailedCopyIndication"));
        }

        [Test]
        public void BrowseRecoveredAndStartAgain()
        {
            Step(5);
            // Starting the file browser on the recovered folder runs the script from Opener, which
            // records Out as its argument.
            Assert.AreEqual(Out, Opener("explorer", () => Click("buttonBrowseToRecovered")));
            Click("buttonStartAgain");
            Assert.AreEqual(Res("STAGE_Welcome"), Txt("labelStage"));
            Assert.AreEqual(0, Get(Gui, "_panelIndex"));
            Assert.AreEqual(0, Find<Panel>("panelMainContainer").Controls.GetChildIndex(Find<Panel>("panelWelcome")));
            Assert.IsTrue(Find<Button>("buttonNext").Enabled);
            Assert.IsFalse(Find<Button>("buttonBack").Enabled);
        }

        [Test]
        public void HelpBesideTheExe()
        {
            Step(0);
            // The help page must be deployed beside the program. The click itself only has to not
            // throw.
            Assert.IsTrue(File.Exists(Path.GetDirectoryName(typeof(MainGUI).Assembly.Location) + "/help/index.html"));
            Raise("pictureBoxHelp_Click");
        }

        [Test]
        public void AboutFromSystemMenu()
        {
            Step(0);
            // Sends the system-menu command carrying the About item's id straight to WndProc, as
            // if the menu item were picked.
            Message m = Message.Create(Gui.Handle, (int)WM.WM_SYSCOMMAND, (IntPtr)(int)Get(Gui, "m_AboutID"), IntPtr.Zero);
            Form about = Dialog(() => Call(Gui, "WndProc", m));
            Assert.IsInstanceOf<About>(about);
            Assert.AreEqual(Res("PRODUCT_TITLE"), about.Controls.Find("labelTitle", true)[0].Text);
        }

        [Test]
        public void CloseCancelsScanAndRemovesTemp()
        {
            Step(1);
            Click("buttonNext");
            string tmp = (string)Get(Gui, "_tempPath");
            // Created by hand so the test can check that closing removes it.
            Directory.CreateDirectory(tmp);
            Assert.IsTrue(Scan().IsSearching);
            Gui.Close();
            Assert.IsFalse(Scan().IsSearching || Directory.Exists(tmp));
        }

        [Test]
        public void RegisteredCopy()
        {
            Step(0);
            Call(Gui, "_showDemoPane");
            // Reports a successful registration directly, which shows the thanks window and leaves
            // demo mode.
            Form ty = Dialog(() => Call(Gui, "_demoPane_OnRegistered", Gui, new ProductRegisteredEventArgs(true, "a@b.c")));
            Assert.IsInstanceOf<Thanks>(ty);
            Assert.IsFalse(((Control)Get(Gui, "_demoPane")).Visible || (bool)Get(Gui, "_isDemo") || Vis("pictureBoxPurchase"));
            Assert.AreEqual(Res("PRODUCT_TITLE"), Gui.Text);
        }
    }
}
