/*
 * Runs a six-stage wizard that finds a connected music device, scans it for deleted tracks, lets
 * the user pick some, and copies them to a chosen folder. Stages are panels held in _panelList in
 * the same order as the _panelIndex values used by _selectPanelAction: 0 welcome, 1 device search,
 * 2 deleted-file scan, 3 file selection, 4 destination, 5 undelete. Next and Back move the index,
 * and _selectPanelAction then starts that stage's work. The _fr wrapper raises found and completed
 * events during a scan; those handlers fill _deletedFiles and marshal UI updates onto the form
 * thread. Undelete runs on its own thread and reports back through Invoke, while demo mode stops
 * the wizard at stage 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using podUNDELETE.Properties;
using FRWrapper;
using was.podundelete.mdextract;
using was.qtwrapper;
using was.paws;
using was.utilities;
using was.vista;

namespace podUNDELETE
{
    public partial class MainGUI : Form
    {
        /// <summary>
        /// Marshalling signature for UI callbacks with no arguments, used with Invoke when an event
        /// or the undelete thread is off the form thread.
        /// </summary>
        private delegate void CallBackNoParameters();
        /// <summary>
        /// Marshalling signature for undelete progress, carrying the current file count and the
        /// total.
        /// </summary>
        private delegate void CallBackProgress(int value, int maximum);
        
        /// <summary>
        /// Command ID for the About item appended to the system menu; WndProc matches
        /// WM_SYSCOMMAND's WParam against it.
        /// </summary>
        private const int m_AboutID = 0x100;

        /// <summary>
        /// Stage panels, indexed exactly as _panelIndex and the switch in _selectPanelAction
        /// expect, so reordering the list changes which stage each index runs.
        /// </summary>
        private List<Panel> _panelList;
        /// <summary>
        /// Only the files judged recoverable, in scan order; these become the rows of the selection
        /// list.
        /// </summary>
        private List<DeletedFileInformation> _deletedFiles;
        /// <summary>
        /// Keys of the form path + "//" + name for every supported file seen in the current scan,
        /// used to drop repeat reports of the same file.
        /// </summary>
        private List<string> _deletedPaths;

        private int _panelIndex;
        private string _drive;
        /// <summary>
        /// Row index of the track being previewed, so its speaker icon can be cleared later; -1
        /// means none.
        /// </summary>
        private int _selectedTrackIndex = -1;
        /// <summary>
        /// Alternation flag shared by _colorizeSongList and GetBackColor.
        /// </summary>
        private bool _listRowColorBlue;
        private FRWrapper.CFRWrapper _fr;
        private string _restorePath;
        private Thread _undeleteThread;
        /// <summary>
        /// Counts every supported file seen in a scan, recoverable or not, so it can exceed
        /// _deletedFiles.Count.
        /// </summary>
        private int _totalDeletedFilesFound;
        private CQTWrapper _qtwrapper;
        private DemoPane _demoPane;
        private bool _isDemo;
        private Protect _prt;
        private int _failUndeleteCount;
        private IPServiceController _ipsc;
        /// <summary>
        /// Scratch folder for preview recoveries; it is deleted before listing, after each preview,
        /// and on close.
        /// </summary>
        private string _tempPath;
        private SystemMenu m_SystemMenu;
        private Rectangle topRect = Rectangle.Empty;
        private Rectangle botRect = Rectangle.Empty;
        private Rectangle lefRect = Rectangle.Empty;
        private Rectangle rigRect = Rectangle.Empty;
        /// <summary>
        /// Written by the UI thread and read by the undelete thread at the top of each file.
        /// </summary>
        private bool _undeleteCancelled;

        private VistaApi.Margins marg;

        public MainGUI()
        {
            // Both cultures are set to ja-JP before InitializeComponent, so the resource manager
            // applies the ja-JP layout and strings.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP"); 
            InitializeComponent();
            Width = 620;
            Height = 500;

            labelStage.Text = Resources.STAGE_Welcome;

            // The scan wrapper receives the form's window handle as an int, so it is created only
            // after the handle exists.
            _fr = new CFRWrapper(Handle.ToInt32());
            _fr.OnDeletedFileFoundEvent += new OnDeletedFileFoundDelegate(_fr_OnDeletedFileFoundEvent);
            _fr.OnDeletedFileSearchComplete += new EventHandler(_fr_OnDeletedFileSearchComplete);

            _deletedFiles = new List<DeletedFileInformation>();
            _deletedPaths = new List<string>();

            // Added in stage order; index 0 (welcome) starts docked and on top.
            _panelList = new List<Panel>();
            _panelList.Add(panelWelcome);
            _panelList.Add(panelIPodSearch);
            _panelList.Add(panelFindDeleted);
            _panelList.Add(panelSelectFiles);
            _panelList.Add(panelSelectDetination);
            _panelList.Add(panelUndelete);
            _panelIndex = 0;
            panelWelcome.Dock = DockStyle.Fill;
            panelWelcome.BringToFront();
            
            _sizeListColumns();
            
            // Default destination is a podUNDELETE folder under the user's Personal folder; stage
            // 4 and the Browse button can replace it.
            _restorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\podUNDELETE";

            _qtwrapper = new CQTWrapper();

            // Without the player, the preview button is hidden and the volume and completion
            // handler are never set up.
            if (!_qtwrapper.QTInstalled)
            {
                buttonPreviewDeletedTrack.Visible = false;
            }
            else
            {
                _qtwrapper.Volume = 255;
                _qtwrapper.OnTrackCompleteEvent += new TrackPlayCompleteEventHandler(_qtwrapper_OnTrackCompleteEvent);
            }

            // The protection object is set up from Protect's own static values; any status other
            // than Enabled leaves the app in demo mode.
            _prt = new Protect();
            _prt.IV = Protect.A;
            _prt.Key = Protect.B;
            _prt.KeyName = Protect.C;
            _prt.Allowance = -1;

            if (_prt.CheckProtection() == ProtectionStatus.Enabled)
            {
                _isDemo = false;
                pictureBoxPurchase.Visible = false;
            }
            else
            {
                // Demo mode appends the DEMO marker to the title, and buttonNext later stops at
                // the file-selection stage.
                _isDemo = true;
                Text = Text + " " + Resources.DEMO;
            }

            _tempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\pudt";

        }

        /// <summary>
        /// Adds a separator and the About item to the window's system menu; if the form has no
        /// system menu, the exception is swallowed and no About entry appears.
        /// </summary>
        private void MainGUI_Load(object sender, EventArgs e)
        {
            try
            {
                m_SystemMenu = SystemMenu.FromForm(this);

                m_SystemMenu.AppendSeparator();
                m_SystemMenu.AppendMenu(m_AboutID, Resources.ABOUT_PODUNDELETE);
            }
            catch (NoSystemMenuException)
            {
            }
        }

        /// <summary>
        /// Shows the About dialog when the custom system-menu item is picked; every message,
        /// including that one, still goes to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == (int)WM.WM_SYSCOMMAND)
            {
                if (msg.WParam.ToInt32() == m_AboutID)
                {
                    About about = new About();
                    about.StartPosition = FormStartPosition.CenterParent;
                    about.ShowDialog();
                }
            }

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Advances one stage and docks the new panel on top, but does nothing on the last stage
        /// (index 5).
        /// </summary>
        private void _movePanelForward()
        {
            if (_panelIndex < _panelList.Count - 1)
            {
                _panelIndex++;
                _panelList[_panelIndex].Dock = DockStyle.Fill;
                _panelList[_panelIndex].BringToFront();
                _setBackNextButtonEnable();
            }
        }

        /// <summary>
        /// Steps back one stage, doing nothing on stage 0, and repaints so the revealed panel draws
        /// at once.
        /// </summary>
        private void _movePanelBackward()
        {
            if (_panelIndex > 0)
            {
                _panelIndex--;
                _panelList[_panelIndex].Dock = DockStyle.Fill;
                _panelList[_panelIndex].BringToFront();
                _setBackNextButtonEnable();
                Refresh();
            }
        }

        /// <summary>
        /// Next is disabled only on the last stage and Back only on the first; stage actions may
        /// then override Next.
        /// </summary>
        private void _setBackNextButtonEnable()
        {
            if (_panelIndex < _panelList.Count - 1)
            {
                buttonNext.Enabled = true;
            }
            else
            {
                buttonNext.Enabled = false;
            }

            if (_panelIndex > 0)
            {
                buttonBack.Enabled = true;
            }
            else
            {
                buttonBack.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving the selection stage (3) stops any preview, refuses to go on with nothing
        /// checked, and in demo mode opens the demo pane instead of advancing.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (_panelIndex == 3)
            {
                if (_qtwrapper.QTInstalled && _qtwrapper.IsPlaying)
                {
                    _stopPreviewAndTidyUp();
                }

                if (listViewDeletedFiles.CheckedItems.Count == 0)
                {
                    MessageBox.Show(Resources.NO_SELECTION, Resources.NO_SELECTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if(_isDemo)
                {
                    _showDemoPane();
                    return;
                }
            }

            // Leaving the scan stage cancels any search still running so no more found events
            // arrive after the list is built.
            if (_panelIndex == 2)
            {
                if (_fr != null)
                {
                    _fr.CancelDeletedFileSearch();
                }
            }

            _movePanelForward();
            _selectPanelAction();
            // Moving focus back to Next lets Enter keep stepping through the wizard.
            ActiveControl = buttonNext;

            Refresh();
        }

        /// <summary>
        /// Going back from stage 3 stops any preview; going back from stage 5 sets the undelete
        /// cancel flag first so the worker thread stops before the next file.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (_panelIndex == 3)
            {
                if (_qtwrapper.QTInstalled && _qtwrapper.IsPlaying)
                {
                    _stopPreviewAndTidyUp();
                }
            }

            if (_panelIndex == 5)
            {
                buttonUndeleteCancel_Click(this, new EventArgs());
            }

            _movePanelBackward();
            _selectPanelAction();
        }

        /// <summary>
        /// Starts the work for the stage _panelIndex now points to; stages 1 and 2 disable Next
        /// until their searches succeed, and stage 4's check can disable it too.
        /// </summary>
        private void _selectPanelAction()
        {
            switch (_panelIndex)
            {
                case 0: //welcome
                    {
                        labelStage.Text = Resources.STAGE_Welcome;
                        break;
                    }

                // Starts the device search and the 5-second lock-file check timer, which stays on
                // through the scan stage.
                case 1: //find iPod
                    {
                        buttonNext.Enabled = false;
                        timerITunesLockCheck.Enabled = true;
                        
                        labelStage.Text = Resources.STAGE_FindIPod;
                        _startIPodSearch();

                        break;
                    }
                
                case 2: //find deleted files
                    {
                        buttonNext.Enabled = false;

                        labelStage.Text = Resources.STAGE_FindFiles;
                        _findDeletedFiles();
                        break;
                    }
                
                case 3: //select files
                    {
                        labelStage.Text = Resources.STAGE_ListFile;
                        _populateDeletedFilesList();
                        break;
                    }
                
                case 4: //select folder
                    {
                        labelStage.Text = Resources.STAGE_SelectDestination;
                        _initiateSelectFolderPane();
                        break;
                    }

                case 5: //undelete
                    {
                        labelStage.Text = Resources.STAGE_Undelete;
                        _undeleteSelectedFiles();
                        break;
                    }
            }
        }

        /// <summary>
        /// Splits the list width evenly across its columns; with the three designer columns a
        /// 600-pixel list gives 200 pixels each.
        /// </summary>
        private void _sizeListColumns()
        {
            int width = listViewDeletedFiles.Width / listViewDeletedFiles.Columns.Count;
            foreach (ColumnHeader ch in listViewDeletedFiles.Columns)
            {
                ch.Width = width;
            }
        }

        #region Help + Purchase Changes

        private void pictureBoxHelp_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxHelp.Image = Resources.button_help_on;
        }

        private void pictureBoxHelp_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxHelp.Image = Resources.button_help_off;
        }

        private void pictureBoxPurchase_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxPurchase.Image = Resources.button_purchase_on;
        }

        private void pictureBoxPurchase_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxPurchase.Image = Resources.button_purchase_off;
        }

        /// <summary>
        /// Toggles the demo pane; _isShowingDemoPane returns false if the pane has not been created
        /// yet.
        /// </summary>
        private void pictureBoxPurchase_Click(object sender, EventArgs e)
        {
            if (_isShowingDemoPane())
            {
                _hideDemoPane();
            }
            else
            {
                _showDemoPane();
            }
        }
        #endregion

        #region Find iPod

        /// <summary>
        /// Shows the searching panel and runs one search tick at once instead of waiting for the
        /// first 3-second interval.
        /// </summary>
        private void _startIPodSearch()
        {
            panelIPODSearchSearching.Visible = true;
            timerIPodSearchInterval_Tick(this, new EventArgs());
        }

        /// <summary>
        /// Tries the service controller's Mount first, turning a returned letter such as "E" into
        /// "E:\\". If that fails or throws, scans ready removable drives for an iPod_Control folder
        /// at the root. Returns true and sets _drive on success.
        /// </summary>
        private bool _findIPod()
        {
            panelIPODSearchSearching.Visible = true;
            panelIPODSearchFoundAlignment.Visible = false;

            string driveLabel;

            try
            {
                _ipsc = new IPServiceController();

                if (_ipsc.Initialise())
                {
                    driveLabel = _ipsc.Mount();

                    if (driveLabel != null && driveLabel != "")
                    {
                        _drive = driveLabel + ":\\";
                        Console.WriteLine("iPod on " + _drive + ". IPS");
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // Fallback scan; any exception while listing drives ends the search with false for
            // this tick.
            DriveInfo[] di;
            string path;
            string toTest;

            try
            {
                di = DriveInfo.GetDrives();

                foreach (DriveInfo info in di)
                {
                    path = info.Name;

                    //WE DO NOT WATCH A OR B DRIVES - don't start even looking!
                    if (path.ToLower() == "a:\\" || path.ToLower() == "b:\\") continue;

                    if (info.DriveType == DriveType.Removable && info.IsReady)
                    {
                        // The @ and quote characters are removed from the drive name before the
                        // folder name is added.
                        toTest = path.Replace("@", "").Replace("\"", "") + "iPod_Control";

                        if (Directory.Exists(toTest))
                        {
                            _drive = path;
                            Console.WriteLine("iPod on " + _drive + ". DriveScan");
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return false;
        }

        /// <summary>
        /// Disables the timer while searching so a slow search cannot overlap the next tick, then
        /// re-enables it only on failure, so retries run every 3 seconds until the device is found.
        /// </summary>
        private void timerIPodSearchInterval_Tick(object sender, EventArgs e)
        {
            timerIPodSearchInterval.Enabled = false;

            if (_findIPod())
            {
                _IPodFound();
            }
            else
            {
                timerIPodSearchInterval.Enabled = true;
            }
        }

        /// <summary>
        /// Swaps to the found panel and lets the user go on to the scan.
        /// </summary>
        private void _IPodFound()
        {
            panelIPODSearchFoundAlignment.Visible = true;
            panelIPODSearchSearching.Visible = false;
            buttonNext.Enabled = true;

            timerIPodSearchInterval.Stop();
        }
        #endregion

        #region Find Deleted Files

        /// <summary>
        /// Resets counts and lists, then starts an asynchronous scan on the bare drive letter
        /// ("E:\\" becomes "E"). Results arrive through _fr_OnDeletedFileFoundEvent and
        /// _fr_OnDeletedFileSearchComplete.
        /// </summary>
        private void _findDeletedFiles()
        {
            panelFindDeletedCompleted.Visible = false;
            panelFindDeletedProgress.Visible = true;
            progressBarFindDeleted.Style = ProgressBarStyle.Marquee;
            buttonFindDeletedFilesCancel.Text = Resources.CANCEL;

            _resetFindFileParameters();
            _fr.StartDeletedFileSearch(_drive.Replace(":\\", ""));
        }

        /// <summary>
        /// May be raised off the form thread, so the completion UI work is run through Invoke when
        /// needed.
        /// </summary>
        private void _fr_OnDeletedFileSearchComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                CallBackNoParameters callback = new CallBackNoParameters(_deletedFilesSearchCompleted);
                Invoke(callback);
            }
            else
            {
                _deletedFilesSearchCompleted();
            }
        }

        /// <summary>
        /// Handles one reported deleted file and only takes files whose path holds
        /// ipod_control\music or whose path is empty. Each file is counted once, and its first 1000
        /// header bytes are checked. Only files with a valid header are marked recoverable and
        /// added to _deletedFiles, with metadata taken from a larger read.
        /// </summary>
        private void _fr_OnDeletedFileFoundEvent(object sender, DeletedFileFoundEventArgs dffea)
        {
            if (dffea.FileDetails.FilePath.ToLower().Contains("ipod_control\\music") || dffea.FileDetails.FilePath.Equals(""))
            {
                //on the odd ocassion file gets found multiple times. Potentially a bug in FRib. 
                if (_deletedPaths.Contains(dffea.FileDetails.FilePath + "//" + dffea.FileDetails.FileName))
                    return;

                EFileTypes fileType = _determineFileType(dffea.FileDetails.FileName);

                if (fileType == EFileTypes.FileNotSupported)
                    return;

                // Adding the key before the header work means a repeat report returns early even
                // if this file turns out unrecoverable.
                _deletedPaths.Add(dffea.FileDetails.FilePath + "//" + dffea.FileDetails.FileName);
                _totalDeletedFilesFound++;

                DeletedFileInformation deletedFile = new DeletedFileInformation();
                deletedFile.DFD = dffea.FileDetails;
                string headerString;

                if (_fr.FetchFileHeader(dffea.FileDetails.Id, 1000, out headerString))
                {
                    if (MDExtract.IsValidHeader(headerString, fileType))
                    {
                        deletedFile.Recoverability = true;

                        // AAC metadata is read from 900000 bytes and MP3 from 90000. The read is
                        // clamped below the file size, so an MP3 of 50000 bytes fetches 49999.
                        int bytesToFetch = 90000;

                        switch (fileType)
                        {
                            case EFileTypes.AAC:
                                {
                                    bytesToFetch = 900000;
                                    break;
                                }
                            case EFileTypes.MP3:
                                {
                                    bytesToFetch = 90000;
                                    break;
                                }
                        }

                        if (bytesToFetch > dffea.FileDetails.FileSize)
                        {
                            bytesToFetch = dffea.FileDetails.FileSize - 1;
                        }

                        byte[] header = _fr.FetchFileHeaderWithBytes(dffea.FileDetails.Id, bytesToFetch, out headerString);

                        if (header != null)
                        {
                            FileMetaData fmd = MDExtract.ExtractMetaData(ref header, fileType);

                            if (fmd != null)
                            {
                                deletedFile.FMD = fmd;
                            }
                        }
                    }
                }

                // Empty album or artist tags are replaced with the localized unknown labels so
                // list columns and subfolder names are never blank.
                if (deletedFile.FMD != null)
                {
                    if (deletedFile.FMD.Album == "") deletedFile.FMD.Album = Resources.UNKNOWN_ALBUM;
                    if (deletedFile.FMD.Artist == "") deletedFile.FMD.Artist = Resources.UNKNOWN_ARTIST;
                }

                if (deletedFile.Recoverability)
                {
                    _deletedFiles.Add(deletedFile);
                }

                // The count labels are updated through Invoke when the event arrives off the form
                // thread.
                if (InvokeRequired)
                {
                    CallBackNoParameters callback = new CallBackNoParameters(_updateFoundCount);
                    Invoke(callback);
                }
                else
                {
                    _updateFoundCount();
                }
            }
        }

        /// <summary>
        /// Chooses the metadata parser by extension: m4a, m4p and m4v use the AAC parser, and mp3
        /// and any other name use the MP3 parser. The check ignores case.
        /// </summary>
        private EFileTypes _determineFileType(string fileName)
        {
            if (fileName.ToLower().EndsWith("m4a") || fileName.ToLower().EndsWith("m4p") || fileName.ToLower().EndsWith("m4v"))
                return EFileTypes.AAC;

            if (fileName.ToLower().EndsWith("mp3"))
                return EFileTypes.MP3;

            return EFileTypes.MP3;
        }

        private void _updateFoundCount()
        {
            labelFindDeletedCount.Text = _deletedFiles.Count.ToString();
            labelFilesDeletedTotalFound.Text = _totalDeletedFilesFound.ToString();
            Refresh();
        }

        /// <summary>
        /// Ends the scan stage: stops the lock check, enables Next only if some file is
        /// recoverable, and hides the summary when no supported file was seen at all.
        /// </summary>
        private void _deletedFilesSearchCompleted()
        {
            timerITunesLockCheck.Enabled = false;

            if(_deletedFiles.Count == 0)
            {
                labelFoundDeletedNoneFound.Visible = true;
                labelFoundDeleted3.Visible = false;
            }
            else
            {
                labelFoundDeletedNoneFound.Visible = false;
                labelFoundDeleted3.Visible = true;

                buttonNext.Enabled = true;
            }

            if(_totalDeletedFilesFound == 0)
            {
                panelFindDeletedSummary.Visible = false;
            }

            panelFindDeletedProgress.Visible = false;
            panelFindDeletedCompleted.Visible = true;            
        }

        /// <summary>
        /// Clears both count labels and all per-scan state so a restarted scan does not mix results
        /// with the previous one.
        /// </summary>
        private void _resetFindFileParameters()
        {
            labelFindDeletedCount.Text = "";
            labelFilesDeletedTotalFound.Text = "";

            _totalDeletedFilesFound = 0;
            _deletedFiles.Clear();
            _deletedPaths.Clear();
        }

        /// <summary>
        /// A single button toggles between cancel and restart: while _fr reports a search running
        /// it cancels and clears results; otherwise it starts a new scan.
        /// </summary>
        private void buttonFindDeletedFilesCancel_Click(object sender, EventArgs e)
        {
            if (_fr != null && _fr.IsSearching)
            {
                _fr.CancelDeletedFileSearch();
                progressBarFindDeleted.Value = 0;
                progressBarFindDeleted.Style = ProgressBarStyle.Blocks;
                _resetFindFileParameters();
                buttonFindDeletedFilesCancel.Text = Resources.RESTART;
            }
            else
            {
                buttonFindDeletedFilesCancel.Text = Resources.CANCEL;
                _findDeletedFiles();
            }
        }

        /// <summary>
        /// Removes leftover preview files, then rebuilds the list from _deletedFiles with every row
        /// checked. Each row's Tag holds its DeletedFileInformation, which preview and undelete
        /// read back. Rows are sorted by the first column and recoloured, because sorting reorders
        /// them.
        /// </summary>
        private void _populateDeletedFilesList()
        {
            try
            {
                Directory.Delete(_tempPath, true);
            }
            catch(Exception)
            { }

            ListViewItem lvi;
            listViewDeletedFiles.Items.Clear();

            foreach (DeletedFileInformation dfi in _deletedFiles)
            {
                // The metadata title is used when present and non-empty; otherwise the raw deleted
                // file name is shown.
                if (dfi.FMD == null || dfi.FMD.Name == "")
                    lvi = new ListViewItem(dfi.DFD.FileName);
                else
                    lvi = new ListViewItem(dfi.FMD.Name);

                lvi.Checked = true;

                // Rows without metadata get no artist or album subitems.
                if (dfi.FMD != null)
                {
                    lvi.SubItems.Add(dfi.FMD.Artist);
                    lvi.SubItems.Add(dfi.FMD.Album);
                }

                lvi.Tag = dfi;
                listViewDeletedFiles.Items.Add(lvi);
            }

            labelViewDeletedCount.Text = listViewDeletedFiles.Items.Count + " " + Resources.X_FILES_AVAILABLE;

            _sizeListColumns();

            listViewDeletedFiles.ListViewItemSorter = new PUNListViewSorter(0, listViewDeletedFiles.Columns[0].Text);
            listViewDeletedFiles.Sort();
            _colorizeSongList();

            Refresh();
        }

        /// <summary>
        /// Re-sorts by the clicked column and re-stripes the rows, since stripes follow row
        /// position.
        /// </summary>
        private void listViewDeletedFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listViewDeletedFiles.ListViewItemSorter = new PUNListViewSorter(e.Column, listViewDeletedFiles.Columns[e.Column].Text);
            listViewDeletedFiles.Sort();
            _colorizeSongList();
        }

        /// <summary>
        /// Resets the flag so the first row is always AliceBlue, then alternates with White.
        /// </summary>
        private void _colorizeSongList()
        {
            _listRowColorBlue = false;

            foreach (ListViewItem lvi in listViewDeletedFiles.Items)
            {
                lvi.BackColor = GetBackColor();
            }
        }

        /// <summary>
        /// Flips the shared flag before reading it, so the first call after a reset returns
        /// AliceBlue.
        /// </summary>
        private Color GetBackColor()
        {
            _listRowColorBlue = !_listRowColorBlue;
            return _listRowColorBlue ? Color.AliceBlue : Color.White;
        }

        #endregion

        #region Preview

        /// <summary>
        /// When nothing is playing, recovers the selected deleted file into the temp folder and
        /// plays it, marking the row and starting the countdown. The 15-second timerPreview caps
        /// the preview, and a second click while playing stops it. Relies on at least one row being
        /// selected.
        /// </summary>
        private void buttonPreviewDeletedTrack_Click(object sender, EventArgs e)
        {
            if (!_qtwrapper.IsPlaying)
            {
                string fileName = "";

                // The file name is looked up in _deletedFiles by the Id of the selected row's Tag;
                // no match ends without playing anything.
                foreach (DeletedFileInformation dfi in _deletedFiles)
                {
                    if (dfi.DFD.Id == ((DeletedFileInformation)listViewDeletedFiles.SelectedItems[0].Tag).DFD.Id)
                    {
                        fileName = dfi.DFD.FileName;
                        break;
                    }
                }

                if (fileName == "")
                    return;

                buttonPreviewDeletedTrack.Text = Resources.WORKING;
                Refresh();

                Cursor = Cursors.WaitCursor;

                // If recovery fails, the button text and cursor are restored and nothing is
                // played.
                if (!_fr.RecoverFile(((DeletedFileInformation)listViewDeletedFiles.SelectedItems[0].Tag).DFD.Id, _tempPath))
                {
                    Cursor = Cursors.Default;
                    buttonPreviewDeletedTrack.Text = Resources.PREVIEW;
                    return;
                }

                Cursor = Cursors.Default;

                // RecoverFile writes under the file's original name, so that is the path given to
                // the player; SkipNext starts the newly added track.
                _qtwrapper.AddTrackToPlayList(_tempPath + "\\" + fileName);
                _qtwrapper.SkipNext();

                listViewDeletedFiles.SelectedItems[0].ImageIndex = 0;
                _selectedTrackIndex = listViewDeletedFiles.SelectedItems[0].Index;

                countdownControl1.Visible = true;
                countdownControl1.Start();

                buttonPreviewDeletedTrack.Image = Resources.Stop_Play_16_n_g;
                buttonPreviewDeletedTrack.Text = Resources.STOP;
                timerPreview.Enabled = true;
            }
            else
            {
                _stopPreviewAndTidyUp();
            }
        }

        /// <summary>
        /// Stops the player, empties its playlist, restores the button and timers, and clears the
        /// speaker icon on the previewed row. The row index is range-checked because the list may
        /// have been rebuilt since the preview began.
        /// </summary>
        private void _stopPreviewAndTidyUp()
        {
            _qtwrapper.Stop();
            _qtwrapper.ClearPlayList();

            buttonPreviewDeletedTrack.Image = Resources.Musical_Note_1_16_n_g;
            buttonPreviewDeletedTrack.Text = Resources.PREVIEW;
            timerPreview.Enabled = false;

            if (_selectedTrackIndex >= 0 && _selectedTrackIndex < listViewDeletedFiles.Items.Count)
            {
                listViewDeletedFiles.Items[_selectedTrackIndex].ImageIndex = -1;
            }

            countdownControl1.Visible = false;
            countdownControl1.Stop();

            Refresh();

            // The player may still hold the file, or the folder may be gone already.
            try
            {
                Directory.Delete(_tempPath, true);
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Contextual Preview Buttons

        /// <summary>
        /// Enables preview only while a row is selected, which the click handler depends on for
        /// SelectedItems[0].
        /// </summary>
        private void listViewDeletedFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewDeletedFiles.SelectedItems.Count > 0)
            {
                buttonPreviewDeletedTrack.Enabled = true;
            }
            else
            {
                buttonPreviewDeletedTrack.Enabled = false;
            }
        }

        /// <summary>
        /// Defers the tidy-up to the 300 ms timerPreviewComplete, so it runs from a form timer tick
        /// rather than inside the player's callback.
        /// </summary>
        private void _qtwrapper_OnTrackCompleteEvent(object sender, bool status)
        {
            timerPreviewComplete.Enabled = true;
        }

        private void timerPreviewComplete_Tick(object sender, EventArgs e)
        {
            timerPreviewComplete.Enabled = false;
            _stopPreviewAndTidyUp();
        }

        /// <summary>
        /// Ends a preview after the 15-second interval even if the track is still playing.
        /// </summary>
        private void timerPreview_Tick(object sender, EventArgs e)
        {
            timerPreview.Enabled = false;
            _stopPreviewAndTidyUp();
        }

        #endregion

        #region Select Directory

        /// <summary>
        /// Loads the current restore path into the box, which also runs the TextChanged check, then
        /// re-checks the location.
        /// </summary>
        private void _initiateSelectFolderPane()
        {
            textBoxSelectedDestination.Text = _restorePath;
            _checkIllegalLocation();
            Refresh();
        }

        private void textBoxSelectedDestination_TextChanged(object sender, EventArgs e)
        {
            _restorePath = textBoxSelectedDestination.Text;
            _checkIllegalLocation();
        }

        /// <summary>
        /// A chosen folder gets a podUNDELETE subfolder appended, so picking D:\Music gives
        /// D:\Music\podUNDELETE.
        /// </summary>
        private void buttonSelectDestinationBrowse_Click(object sender, EventArgs e)
        {
            PardesiServices.WinControls.FolderBrowser fb = new PardesiServices.WinControls.FolderBrowser();
            fb.Title = "Select destination folder...";
            DialogResult dr = fb.ShowDialog();

            if (dr == DialogResult.OK)
            {
                textBoxSelectedDestination.Text = fb.DirectoryPath + "\\podUNDELETE";
                _restorePath = fb.DirectoryPath + "\\podUNDELETE";
            }

            _checkIllegalLocation();
        }

        /// <summary>
        /// Blocks Next and shows the red warning when the destination starts with the device's
        /// drive root, compared without case; for example, "e:\songs" is blocked when _drive is
        /// "E:\\".
        /// </summary>
        private void _checkIllegalLocation()
        {
            if (textBoxSelectedDestination.Text.ToLower().StartsWith(_drive.ToLower()))
            {
                labelSelectedIPODLocation.Visible = true;
                buttonNext.Enabled = false;
            }
            else
            {
                labelSelectedIPODLocation.Visible = false;
                buttonNext.Enabled = true;
            }
        }

        #endregion

        #region Undelete

        /// <summary>
        /// Snapshots the Tag of each checked row on the form thread, sizes the progress bar, and
        /// hands the list to a new worker thread that runs _undeleteLoop.
        /// </summary>
        private void _undeleteSelectedFiles()
        {
            panelUndeleteProgress.Visible = true;
            panelUndeleteComplete.Visible = false;
            Refresh();

            List<DeletedFileInformation> undeleteList = new List<DeletedFileInformation>();

            foreach (ListViewItem selected in listViewDeletedFiles.CheckedItems)
            {
                undeleteList.Add((DeletedFileInformation)selected.Tag);
            }

            progressBarUndelete.Maximum = undeleteList.Count;
            progressBarUndelete.Value = 0;

            buttonUndeleteCancel.Visible = true;

            _undeleteThread = new Thread(_undeleteLoop);
            _undeleteThread.Name = "podUNDELETE : UndeleteLoop Thread";
            _undeleteThread.Start(undeleteList);
        }

        /// <summary>
        /// Worker loop: for each file, reports progress, builds the destination folder, recovers
        /// the file there under its original name, then renames it from tags and options. Any
        /// exception counts as a failure, and the loop goes on to the next file. The cancel flag is
        /// read before each file, so the current file always finishes.
        /// </summary>
        private void _undeleteLoop(object undeleteList)
        {
            List<DeletedFileInformation> undeleteItems = (List<DeletedFileInformation>)undeleteList;
            int progressCount = 0;
            _failUndeleteCount = 0;
            _undeleteCancelled = false;

            foreach (DeletedFileInformation dfi in undeleteItems)
            {
                if(_undeleteCancelled)  
                {
                    break;
                }

                try
                {
                    progressCount++;

                    if (InvokeRequired)
                    {
                        CallBackProgress callback = new CallBackProgress(_undeleteProgress);
                        Invoke(callback, new object[] { progressCount, undeleteItems.Count });
                    }
                    else
                    {
                        _undeleteProgress(progressCount, undeleteItems.Count);
                    }

                    // Without metadata, artist and album fall back to the localized unknown label,
                    // so subfolders become Unknown\Unknown.
                    string resPath = _restorePath + "\\";
                    string artist = "";
                    string album = "";

                    if (dfi.FMD != null)
                    {
                        artist = dfi.FMD.Artist;
                        album = dfi.FMD.Album;
                        Utilities.RemoveIllegalChars(ref artist);
                        Utilities.RemoveIllegalChars(ref album);
                    }
                    else
                    {
                        artist = Resources.UNKNOWN;
                        album = Resources.UNKNOWN;
                    }

                    // With subfolders on, artist "A" and album "B" give the destination
                    // _restorePath\A\B\.
                    if (checkBoxCreateSubfolders.Checked)
                    {
                        resPath += artist + "\\" + album + "\\";
                    }

                    Directory.CreateDirectory(resPath);
                    _fr.RecoverFile(dfi.DFD.Id, resPath);

                    string extFrib = "";
                    // The extension is taken from the last dot and lowercased, so "Track.MP3"
                    // gives ".mp3"; a name with no dot, or whose only dot is first, gets no
                    // extension.
                    int iPoint = dfi.DFD.FileName.LastIndexOf('.');

                    if (iPoint > 0)
                    {
                        extFrib = dfi.DFD.FileName.Substring(iPoint).ToLower();
                    }

                    // With both prefixes on, artist "A", album "B" and title "Song" give "A - B -
                    // Song" before the extension.
                    string fileName = resPath;

                    if (checkBoxPrefixWithArtist.Checked)
                    {
                        fileName += artist + " - ";
                    }

                    if (checkBoxPrefixAlbum.Checked)
                    {
                        fileName += album + " - ";
                    }

                    if (dfi.FMD != null)
                    {
                        string theName = dfi.FMD.Name;
                        Utilities.RemoveIllegalChars(ref theName);
                        fileName += theName;
                    }
                    else
                    {
                        string theName = dfi.DFD.FileName.Substring(0, dfi.DFD.FileName.Length - extFrib.Length);
                        Utilities.RemoveIllegalChars(ref theName);
                        fileName += theName;
                    }

                    // Name clashes get the first free numeric suffix: if Song.mp3 and Song_1.mp3
                    // exist, the result is Song_2.mp3.
                    if (File.Exists(fileName + extFrib))
                    {
                        int i = 1;

                        for (; File.Exists(fileName + "_" + i + extFrib); i++) ;

                        fileName = fileName + "_" + i;
                    }

                    fileName = fileName + extFrib;

                    if (!File.Exists(resPath))
                    {
                        try
                        {
                            // Renames the recovered file from its original name to the built name;
                            // a failure here is logged and counted.
                            File.Move(resPath + "\\" + dfi.DFD.FileName, fileName);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("fail" + e + "\r\n" + resPath + "\\" + dfi.DFD.FileName + " to \r\n" + resPath);
                            _failUndeleteCount++;
                        }
                    }
                }
                catch (Exception)
                {
                    _failUndeleteCount++;
                }
            }

            // After a cancel the completion panel is never shown; the progress panel keeps the
            // cancelled message.
            if (!_undeleteCancelled)
            {
                if (InvokeRequired)
                {
                    CallBackNoParameters callback = new CallBackNoParameters(_undeleteCompleted);
                    Invoke(callback);
                }
                else
                {
                    _undeleteCompleted();
                }
            }
        }


        /// <summary>
        /// Sets Maximum before Value so Value never exceeds the bar's range.
        /// </summary>
        private void _undeleteProgress(int value, int maxval)
        {
            progressBarUndelete.Maximum = maxval;
            progressBarUndelete.Value = value;
            labelUndeleteProgress.Text = value + " / " + maxval;
        }

        /// <summary>
        /// Only sets the flag and updates the UI; the worker thread notices the flag before its
        /// next file and exits without calling _undeleteCompleted.
        /// </summary>
        private void buttonUndeleteCancel_Click(object sender, EventArgs e)
        {
            labelUndeleteProgress.Text = Resources.UNDELETE_CANCELLED;
            _undeleteCancelled = true;
            progressBarUndelete.Value = 0;
            buttonUndeleteCancel.Visible = false;
        }

        /// <summary>
        /// Shows the completion panel and, when any file failed, the red count of failed copies.
        /// </summary>
        private void _undeleteCompleted()
        {
            panelUndeleteProgress.Visible = false;
            panelUndeleteComplete.Visible = true;
            labelStage.Text = Resources.STAGE_FINISHED;
            
            if(_failUndeleteCount != 0)
            {
                labelFailedCopyIndication.Visible = true;
                labelFailedCopyIndication.Text = _failUndeleteCount + " " + Resources.FAILED_TO_COPY;
            }
            else
            {
                labelFailedCopyIndication.Visible = false;
            }
        }

        #endregion

        #region Check / Uncheck all

        private void linkLabelSelectedFileCheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewDeletedFiles.Items)
            {
                lvi.Checked = true;
            }
        }

        private void linkLabelSelectedFileUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewDeletedFiles.Items)
            {
                lvi.Checked = false;
            }
        }

        #endregion

        #region Completion Actions

        /// <summary>
        /// Opens Explorer on the restore folder, quoted so paths with spaces work; errors are only
        /// written to the console.
        /// </summary>
        private void buttonBrowseToRecovered_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("explorer", "\"" + _restorePath + "\"");
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
           }
        }

        /// <summary>
        /// Jumps straight back to the welcome stage without clearing results; stages 1 and 2 reset
        /// the device search and scan state when reached again.
        /// </summary>
        private void buttonStartAgain_Click(object sender, EventArgs e)
        {
            _panelIndex = 0;
            _panelList[_panelIndex].Dock = DockStyle.Fill;
            _panelList[_panelIndex].BringToFront();
            buttonBack.Enabled = false;
            buttonNext.Enabled = true;
            labelStage.Text = Resources.STAGE_Welcome;
            
            ActiveControl = buttonNext;
            Refresh();
        }

        #endregion

        #region Demo Pane

        /// <summary>
        /// Creates the demo pane once, docked over the main container, and reuses it afterwards.
        /// Back and Next are hidden while it shows, so the wizard cannot move on behind it.
        /// </summary>
        private void _showDemoPane()
        {
            if (_demoPane == null)
            {
                _demoPane = new DemoPane();
                panelMainContainer.Controls.Add(_demoPane);
                _demoPane.Dock = DockStyle.Fill;
                _demoPane.OnDemoPaneClose += new EventHandler(_demoPane_OnDemoPaneClose);
                _demoPane.OnRegistered += new ProductRegisterEventHandler(_demoPane_OnRegistered);
            }

            _demoPane.BringToFront();
            _demoPane.Visible = true;
            buttonBack.Visible = false;
            buttonNext.Visible = false;
        }

        /// <summary>
        /// A successful registration leaves demo mode: the purchase button goes away, the pane
        /// closes, and the title loses its DEMO marker before the thanks dialog opens.
        /// </summary>
        private void _demoPane_OnRegistered(object sender, ProductRegisteredEventArgs prea)
        {
            if (prea.RegOK)
            {
                pictureBoxPurchase.Visible = false;
                _hideDemoPane();
                _isDemo = false;
                Text = Resources.PRODUCT_TITLE;

                Thanks ty = new Thanks();
                ty.StartPosition = FormStartPosition.CenterParent;
                ty.ShowDialog();
            }
        }

        private void _demoPane_OnDemoPaneClose(object sender, EventArgs e)
        {
            _hideDemoPane();
        }

        /// <summary>
        /// Safe to call before the pane exists; restores the Back and Next buttons hidden by
        /// _showDemoPane.
        /// </summary>
        private void _hideDemoPane()
        {
            if (_demoPane == null) return;
            _demoPane.SendToBack();
            _demoPane.Visible = false;
            buttonBack.Visible = true;
            buttonNext.Visible = true;
        }

        private bool _isShowingDemoPane()
        {
            if (_demoPane == null) return false;
            return _demoPane.Visible;
        }

        #endregion

        #region Check for iTunes Lock

        /// <summary>
        /// Polled every 5 seconds from the device stage until the scan completes. While the lock
        /// file exists, it shows the warning, cancels the scan and blanks the counts. Once the file
        /// is gone, the visible warning triggers one fresh scan, and then the warning is hidden.
        /// </summary>
        private void timerITunesLockCheck_Tick(object sender, EventArgs e)
        {
            if(_iTunesLockPresent())
            {
                labelFindDeletedITunesLock.Visible = true;
                _fr.CancelDeletedFileSearch();
              
                labelFindDeletedCount.Text = "";
                labelFilesDeletedTotalFound.Text = "";       
            }
            else
            {
                if(labelFindDeletedITunesLock.Visible)
                {
                    _findDeletedFiles();
                }

                labelFindDeletedITunesLock.Visible = false;
            }
        }

        /// <summary>
        /// Looks for iPod_Control\iTunes\iTunesLock at the device root; no drive yet, or any file
        /// error, counts as no lock.
        /// </summary>
        private bool _iTunesLockPresent()
        {
            try
            {
                if (_drive != null && _drive != "")
                {
                    return File.Exists(_drive + "iPod_Control\\iTunes\\iTunesLock");
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Glass

        /// <summary>
        /// Composition is only queried on OS major version 6 or later; older systems report no
        /// glass.
        /// </summary>
        private bool _isGlassEnabled()
        {
            if (Environment.OSVersion.Version.Major < 6) return false;

            bool enabled = false;
            VistaApi.DwmIsCompositionEnabled(ref enabled);
            return enabled;
        }

        /// <summary>
        /// Function to setup Vista glass across top of panel.
        /// </summary>
        private void _fitGlass()
        {
            // Extends the window frame down by the top panel's height; the black back colour is
            // drawn as glass by the compositor.
            if (!_isGlassEnabled()) return;

            marg.Top = panelTopPanel.Height;
            marg.Left = 0;
            marg.Right = 0;
            marg.Bottom = 0;
            panelTopPanel.BackgroundImage = null;
            panelTopPanel.BackColor = System.Drawing.Color.Black;

            VistaApi.DwmExtendFrameIntoClientArea(Handle, ref marg);
        }

        #endregion

        #region Form Events

        private void MainGUI_Resize(object sender, EventArgs e)
        {
            _sizeListColumns();
        }

        /// <summary>
        /// On close, stops any running scan, removes the preview scratch folder, and unmounts the
        /// device if the service controller was created during the search.
        /// </summary>
        private void MainGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_fr != null && _fr.IsSearching)
            {
                _fr.CancelDeletedFileSearch();
            }

            try
            {
                Directory.Delete(_tempPath, true);
            }
            catch (Exception)
            {
                //no files there, no worry...   
            }

            if (_ipsc != null)
            {
                _ipsc.UnMount();
            }
        }

        #endregion

        /// <summary>
        /// Opens help\index.html beside the executable through the shell; any failure is ignored.
        /// </summary>
        private void pictureBoxHelp_Click(object sender, EventArgs e)
        {
            try
            {
                string file = Assembly.GetExecutingAssembly().Location;
                file = file.Substring(0,file.LastIndexOf("\\")) + "\\help\\";
                file += "index.html";

                Process.Start(file);
            }
            catch (Exception)
            {
            }
        }
    }
}
