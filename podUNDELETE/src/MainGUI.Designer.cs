namespace podUNDELETE
{
    partial class MainGUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainGUI));
            this.panelTopPanel = new System.Windows.Forms.Panel();
            this.pictureBoxPurchase = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.labelStage = new System.Windows.Forms.Label();
            this.pictureBoxStage = new System.Windows.Forms.PictureBox();
            this.panelMainContainer = new System.Windows.Forms.Panel();
            this.panelSelectDetination = new System.Windows.Forms.Panel();
            this.labelSelectedIPODLocation = new System.Windows.Forms.Label();
            this.checkBoxPrefixAlbum = new System.Windows.Forms.CheckBox();
            this.checkBoxPrefixWithArtist = new System.Windows.Forms.CheckBox();
            this.checkBoxCreateSubfolders = new System.Windows.Forms.CheckBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSelectDestinationBrowse = new System.Windows.Forms.Button();
            this.textBoxSelectedDestination = new System.Windows.Forms.TextBox();
            this.labelSelectDestination1 = new System.Windows.Forms.Label();
            this.panelUndelete = new System.Windows.Forms.Panel();
            this.panelUndeleteProgress = new System.Windows.Forms.Panel();
            this.buttonUndeleteCancel = new System.Windows.Forms.Button();
            this.labelUndeleteProgress = new System.Windows.Forms.Label();
            this.progressBarUndelete = new System.Windows.Forms.ProgressBar();
            this.labelUndelete1 = new System.Windows.Forms.Label();
            this.panelUndeleteComplete = new System.Windows.Forms.Panel();
            this.panelUndoCompleteActionPanel = new System.Windows.Forms.Panel();
            this.labelFailedCopyIndication = new System.Windows.Forms.Label();
            this.buttonStartAgain = new System.Windows.Forms.Button();
            this.labelUndeleteFinished = new System.Windows.Forms.Label();
            this.buttonBrowseToRecovered = new System.Windows.Forms.Button();
            this.pictureBoxUndeleteComplete = new System.Windows.Forms.PictureBox();
            this.panelSelectFiles = new System.Windows.Forms.Panel();
            this.listViewDeletedFiles = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderArtist = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAlbum = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelSeletFileTop = new System.Windows.Forms.Panel();
            this.buttonPreviewDeletedTrack = new System.Windows.Forms.Button();
            this.labelSelectFile2 = new System.Windows.Forms.Label();
            this.labelSelectFile1 = new System.Windows.Forms.Label();
            this.panelSelectFileBottom = new System.Windows.Forms.Panel();
            this.labelViewDeletedCount = new System.Windows.Forms.Label();
            this.linkLabelSelectedFileUncheckAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelSelectedFileCheckAll = new System.Windows.Forms.LinkLabel();
            this.panelFindDeleted = new System.Windows.Forms.Panel();
            this.panelFindDeletedSummary = new System.Windows.Forms.Panel();
            this.labelFindDeletedITunesLock = new System.Windows.Forms.Label();
            this.labelFindDeleted4 = new System.Windows.Forms.Label();
            this.labelFindDeletedCount = new System.Windows.Forms.Label();
            this.labelFindDeleted = new System.Windows.Forms.Label();
            this.labelFilesDeletedTotalFound = new System.Windows.Forms.Label();
            this.panelFindDeletedCompleted = new System.Windows.Forms.Panel();
            this.labelFoundDeletedNoneFound = new System.Windows.Forms.Label();
            this.labelFoundDeleted3 = new System.Windows.Forms.Label();
            this.panelFindDeletedProgress = new System.Windows.Forms.Panel();
            this.buttonFindDeletedFilesCancel = new System.Windows.Forms.Button();
            this.labelFindDeleted1 = new System.Windows.Forms.Label();
            this.progressBarFindDeleted = new System.Windows.Forms.ProgressBar();
            this.panelIPodSearch = new System.Windows.Forms.Panel();
            this.panelIPODSearchFoundAlignment = new System.Windows.Forms.Panel();
            this.labelIPODSearchClickNext = new System.Windows.Forms.Label();
            this.labelIPODSearchFound = new System.Windows.Forms.Label();
            this.panelIPODSearchSearching = new System.Windows.Forms.Panel();
            this.labelIPODSearch1 = new System.Windows.Forms.Label();
            this.labelIPODSearch2 = new System.Windows.Forms.Label();
            this.progressBarIPODSearch = new System.Windows.Forms.ProgressBar();
            this.panelWelcome = new System.Windows.Forms.Panel();
            this.panelWelcomeAlignment = new System.Windows.Forms.Panel();
            this.labelWelcome1 = new System.Windows.Forms.Label();
            this.labelWelcome2 = new System.Windows.Forms.Label();
            this.pictureBoxWelcome = new System.Windows.Forms.PictureBox();
            this.timerIPodSearchInterval = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.timerPreviewComplete = new System.Windows.Forms.Timer(this.components);
            this.timerPreview = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialogSaveLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.timerITunesLockCheck = new System.Windows.Forms.Timer(this.components);
            this.countdownControl1 = new was.podundelete.countdown.CountdownControl();
            this.panelTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage)).BeginInit();
            this.panelMainContainer.SuspendLayout();
            this.panelSelectDetination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            this.panelUndelete.SuspendLayout();
            this.panelUndeleteProgress.SuspendLayout();
            this.panelUndeleteComplete.SuspendLayout();
            this.panelUndoCompleteActionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUndeleteComplete)).BeginInit();
            this.panelSelectFiles.SuspendLayout();
            this.panelSeletFileTop.SuspendLayout();
            this.panelSelectFileBottom.SuspendLayout();
            this.panelFindDeleted.SuspendLayout();
            this.panelFindDeletedSummary.SuspendLayout();
            this.panelFindDeletedCompleted.SuspendLayout();
            this.panelFindDeletedProgress.SuspendLayout();
            this.panelIPodSearch.SuspendLayout();
            this.panelIPODSearchFoundAlignment.SuspendLayout();
            this.panelIPODSearchSearching.SuspendLayout();
            this.panelWelcome.SuspendLayout();
            this.panelWelcomeAlignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelcome)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopPanel
            // 
            this.panelTopPanel.AccessibleDescription = null;
            this.panelTopPanel.AccessibleName = null;
            resources.ApplyResources(this.panelTopPanel, "panelTopPanel");
            this.panelTopPanel.BackColor = System.Drawing.Color.White;
            this.panelTopPanel.BackgroundImage = null;
            this.panelTopPanel.Controls.Add(this.pictureBoxPurchase);
            this.panelTopPanel.Controls.Add(this.pictureBoxHelp);
            this.panelTopPanel.Controls.Add(this.labelStage);
            this.panelTopPanel.Controls.Add(this.pictureBoxStage);
            this.panelTopPanel.Font = null;
            this.panelTopPanel.Name = "panelTopPanel";
            this.toolTip1.SetToolTip(this.panelTopPanel, resources.GetString("panelTopPanel.ToolTip"));
            // 
            // pictureBoxPurchase
            // 
            this.pictureBoxPurchase.AccessibleDescription = null;
            this.pictureBoxPurchase.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxPurchase, "pictureBoxPurchase");
            this.pictureBoxPurchase.BackgroundImage = null;
            this.pictureBoxPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPurchase.Font = null;
            this.pictureBoxPurchase.Image = global::podUNDELETE.Properties.Resources.button_purchase_off;
            this.pictureBoxPurchase.ImageLocation = null;
            this.pictureBoxPurchase.Name = "pictureBoxPurchase";
            this.pictureBoxPurchase.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxPurchase, resources.GetString("pictureBoxPurchase.ToolTip"));
            this.pictureBoxPurchase.MouseLeave += new System.EventHandler(this.pictureBoxPurchase_MouseLeave);
            this.pictureBoxPurchase.Click += new System.EventHandler(this.pictureBoxPurchase_Click);
            this.pictureBoxPurchase.MouseEnter += new System.EventHandler(this.pictureBoxPurchase_MouseEnter);
            // 
            // pictureBoxHelp
            // 
            this.pictureBoxHelp.AccessibleDescription = null;
            this.pictureBoxHelp.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxHelp, "pictureBoxHelp");
            this.pictureBoxHelp.BackgroundImage = null;
            this.pictureBoxHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelp.Font = null;
            this.pictureBoxHelp.Image = global::podUNDELETE.Properties.Resources.button_help_off;
            this.pictureBoxHelp.ImageLocation = null;
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxHelp, resources.GetString("pictureBoxHelp.ToolTip"));
            this.pictureBoxHelp.MouseLeave += new System.EventHandler(this.pictureBoxHelp_MouseLeave);
            this.pictureBoxHelp.Click += new System.EventHandler(this.pictureBoxHelp_Click);
            this.pictureBoxHelp.MouseEnter += new System.EventHandler(this.pictureBoxHelp_MouseEnter);
            // 
            // labelStage
            // 
            this.labelStage.AccessibleDescription = null;
            this.labelStage.AccessibleName = null;
            resources.ApplyResources(this.labelStage, "labelStage");
            this.labelStage.ForeColor = System.Drawing.Color.Black;
            this.labelStage.Name = "labelStage";
            this.toolTip1.SetToolTip(this.labelStage, resources.GetString("labelStage.ToolTip"));
            // 
            // pictureBoxStage
            // 
            this.pictureBoxStage.AccessibleDescription = null;
            this.pictureBoxStage.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxStage, "pictureBoxStage");
            this.pictureBoxStage.BackgroundImage = null;
            this.pictureBoxStage.Font = null;
            this.pictureBoxStage.ImageLocation = null;
            this.pictureBoxStage.Name = "pictureBoxStage";
            this.pictureBoxStage.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxStage, resources.GetString("pictureBoxStage.ToolTip"));
            // 
            // panelMainContainer
            // 
            this.panelMainContainer.AccessibleDescription = null;
            this.panelMainContainer.AccessibleName = null;
            resources.ApplyResources(this.panelMainContainer, "panelMainContainer");
            this.panelMainContainer.BackColor = System.Drawing.Color.White;
            this.panelMainContainer.BackgroundImage = null;
            this.panelMainContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMainContainer.Controls.Add(this.panelSelectDetination);
            this.panelMainContainer.Controls.Add(this.panelUndelete);
            this.panelMainContainer.Controls.Add(this.panelSelectFiles);
            this.panelMainContainer.Controls.Add(this.panelFindDeleted);
            this.panelMainContainer.Controls.Add(this.panelIPodSearch);
            this.panelMainContainer.Controls.Add(this.panelWelcome);
            this.panelMainContainer.Font = null;
            this.panelMainContainer.Name = "panelMainContainer";
            this.toolTip1.SetToolTip(this.panelMainContainer, resources.GetString("panelMainContainer.ToolTip"));
            // 
            // panelSelectDetination
            // 
            this.panelSelectDetination.AccessibleDescription = null;
            this.panelSelectDetination.AccessibleName = null;
            resources.ApplyResources(this.panelSelectDetination, "panelSelectDetination");
            this.panelSelectDetination.BackgroundImage = null;
            this.panelSelectDetination.Controls.Add(this.labelSelectedIPODLocation);
            this.panelSelectDetination.Controls.Add(this.checkBoxPrefixAlbum);
            this.panelSelectDetination.Controls.Add(this.checkBoxPrefixWithArtist);
            this.panelSelectDetination.Controls.Add(this.checkBoxCreateSubfolders);
            this.panelSelectDetination.Controls.Add(this.pictureBoxFolder);
            this.panelSelectDetination.Controls.Add(this.label1);
            this.panelSelectDetination.Controls.Add(this.buttonSelectDestinationBrowse);
            this.panelSelectDetination.Controls.Add(this.textBoxSelectedDestination);
            this.panelSelectDetination.Controls.Add(this.labelSelectDestination1);
            this.panelSelectDetination.Font = null;
            this.panelSelectDetination.Name = "panelSelectDetination";
            this.toolTip1.SetToolTip(this.panelSelectDetination, resources.GetString("panelSelectDetination.ToolTip"));
            // 
            // labelSelectedIPODLocation
            // 
            this.labelSelectedIPODLocation.AccessibleDescription = null;
            this.labelSelectedIPODLocation.AccessibleName = null;
            resources.ApplyResources(this.labelSelectedIPODLocation, "labelSelectedIPODLocation");
            this.labelSelectedIPODLocation.ForeColor = System.Drawing.Color.Red;
            this.labelSelectedIPODLocation.Name = "labelSelectedIPODLocation";
            this.toolTip1.SetToolTip(this.labelSelectedIPODLocation, resources.GetString("labelSelectedIPODLocation.ToolTip"));
            // 
            // checkBoxPrefixAlbum
            // 
            this.checkBoxPrefixAlbum.AccessibleDescription = null;
            this.checkBoxPrefixAlbum.AccessibleName = null;
            resources.ApplyResources(this.checkBoxPrefixAlbum, "checkBoxPrefixAlbum");
            this.checkBoxPrefixAlbum.BackgroundImage = null;
            this.checkBoxPrefixAlbum.Font = null;
            this.checkBoxPrefixAlbum.Name = "checkBoxPrefixAlbum";
            this.toolTip1.SetToolTip(this.checkBoxPrefixAlbum, resources.GetString("checkBoxPrefixAlbum.ToolTip"));
            this.checkBoxPrefixAlbum.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrefixWithArtist
            // 
            this.checkBoxPrefixWithArtist.AccessibleDescription = null;
            this.checkBoxPrefixWithArtist.AccessibleName = null;
            resources.ApplyResources(this.checkBoxPrefixWithArtist, "checkBoxPrefixWithArtist");
            this.checkBoxPrefixWithArtist.BackgroundImage = null;
            this.checkBoxPrefixWithArtist.Font = null;
            this.checkBoxPrefixWithArtist.Name = "checkBoxPrefixWithArtist";
            this.toolTip1.SetToolTip(this.checkBoxPrefixWithArtist, resources.GetString("checkBoxPrefixWithArtist.ToolTip"));
            this.checkBoxPrefixWithArtist.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateSubfolders
            // 
            this.checkBoxCreateSubfolders.AccessibleDescription = null;
            this.checkBoxCreateSubfolders.AccessibleName = null;
            resources.ApplyResources(this.checkBoxCreateSubfolders, "checkBoxCreateSubfolders");
            this.checkBoxCreateSubfolders.BackgroundImage = null;
            this.checkBoxCreateSubfolders.Checked = true;
            this.checkBoxCreateSubfolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCreateSubfolders.Font = null;
            this.checkBoxCreateSubfolders.Name = "checkBoxCreateSubfolders";
            this.toolTip1.SetToolTip(this.checkBoxCreateSubfolders, resources.GetString("checkBoxCreateSubfolders.ToolTip"));
            this.checkBoxCreateSubfolders.UseVisualStyleBackColor = true;
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.AccessibleDescription = null;
            this.pictureBoxFolder.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxFolder, "pictureBoxFolder");
            this.pictureBoxFolder.BackgroundImage = null;
            this.pictureBoxFolder.Font = null;
            this.pictureBoxFolder.ImageLocation = null;
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxFolder, resources.GetString("pictureBoxFolder.ToolTip"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // buttonSelectDestinationBrowse
            // 
            this.buttonSelectDestinationBrowse.AccessibleDescription = null;
            this.buttonSelectDestinationBrowse.AccessibleName = null;
            resources.ApplyResources(this.buttonSelectDestinationBrowse, "buttonSelectDestinationBrowse");
            this.buttonSelectDestinationBrowse.BackgroundImage = null;
            this.buttonSelectDestinationBrowse.Font = null;
            this.buttonSelectDestinationBrowse.Name = "buttonSelectDestinationBrowse";
            this.toolTip1.SetToolTip(this.buttonSelectDestinationBrowse, resources.GetString("buttonSelectDestinationBrowse.ToolTip"));
            this.buttonSelectDestinationBrowse.UseVisualStyleBackColor = true;
            this.buttonSelectDestinationBrowse.Click += new System.EventHandler(this.buttonSelectDestinationBrowse_Click);
            // 
            // textBoxSelectedDestination
            // 
            this.textBoxSelectedDestination.AccessibleDescription = null;
            this.textBoxSelectedDestination.AccessibleName = null;
            resources.ApplyResources(this.textBoxSelectedDestination, "textBoxSelectedDestination");
            this.textBoxSelectedDestination.BackgroundImage = null;
            this.textBoxSelectedDestination.Font = null;
            this.textBoxSelectedDestination.Name = "textBoxSelectedDestination";
            this.toolTip1.SetToolTip(this.textBoxSelectedDestination, resources.GetString("textBoxSelectedDestination.ToolTip"));
            this.textBoxSelectedDestination.TextChanged += new System.EventHandler(this.textBoxSelectedDestination_TextChanged);
            // 
            // labelSelectDestination1
            // 
            this.labelSelectDestination1.AccessibleDescription = null;
            this.labelSelectDestination1.AccessibleName = null;
            resources.ApplyResources(this.labelSelectDestination1, "labelSelectDestination1");
            this.labelSelectDestination1.Font = null;
            this.labelSelectDestination1.Name = "labelSelectDestination1";
            this.toolTip1.SetToolTip(this.labelSelectDestination1, resources.GetString("labelSelectDestination1.ToolTip"));
            // 
            // panelUndelete
            // 
            this.panelUndelete.AccessibleDescription = null;
            this.panelUndelete.AccessibleName = null;
            resources.ApplyResources(this.panelUndelete, "panelUndelete");
            this.panelUndelete.BackgroundImage = null;
            this.panelUndelete.Controls.Add(this.panelUndeleteProgress);
            this.panelUndelete.Controls.Add(this.panelUndeleteComplete);
            this.panelUndelete.Font = null;
            this.panelUndelete.Name = "panelUndelete";
            this.toolTip1.SetToolTip(this.panelUndelete, resources.GetString("panelUndelete.ToolTip"));
            // 
            // panelUndeleteProgress
            // 
            this.panelUndeleteProgress.AccessibleDescription = null;
            this.panelUndeleteProgress.AccessibleName = null;
            resources.ApplyResources(this.panelUndeleteProgress, "panelUndeleteProgress");
            this.panelUndeleteProgress.BackgroundImage = null;
            this.panelUndeleteProgress.Controls.Add(this.buttonUndeleteCancel);
            this.panelUndeleteProgress.Controls.Add(this.labelUndeleteProgress);
            this.panelUndeleteProgress.Controls.Add(this.progressBarUndelete);
            this.panelUndeleteProgress.Controls.Add(this.labelUndelete1);
            this.panelUndeleteProgress.Font = null;
            this.panelUndeleteProgress.Name = "panelUndeleteProgress";
            this.toolTip1.SetToolTip(this.panelUndeleteProgress, resources.GetString("panelUndeleteProgress.ToolTip"));
            // 
            // buttonUndeleteCancel
            // 
            this.buttonUndeleteCancel.AccessibleDescription = null;
            this.buttonUndeleteCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonUndeleteCancel, "buttonUndeleteCancel");
            this.buttonUndeleteCancel.BackgroundImage = null;
            this.buttonUndeleteCancel.Font = null;
            this.buttonUndeleteCancel.Name = "buttonUndeleteCancel";
            this.toolTip1.SetToolTip(this.buttonUndeleteCancel, resources.GetString("buttonUndeleteCancel.ToolTip"));
            this.buttonUndeleteCancel.UseVisualStyleBackColor = true;
            this.buttonUndeleteCancel.Click += new System.EventHandler(this.buttonUndeleteCancel_Click);
            // 
            // labelUndeleteProgress
            // 
            this.labelUndeleteProgress.AccessibleDescription = null;
            this.labelUndeleteProgress.AccessibleName = null;
            resources.ApplyResources(this.labelUndeleteProgress, "labelUndeleteProgress");
            this.labelUndeleteProgress.Font = null;
            this.labelUndeleteProgress.Name = "labelUndeleteProgress";
            this.toolTip1.SetToolTip(this.labelUndeleteProgress, resources.GetString("labelUndeleteProgress.ToolTip"));
            // 
            // progressBarUndelete
            // 
            this.progressBarUndelete.AccessibleDescription = null;
            this.progressBarUndelete.AccessibleName = null;
            resources.ApplyResources(this.progressBarUndelete, "progressBarUndelete");
            this.progressBarUndelete.BackgroundImage = null;
            this.progressBarUndelete.Font = null;
            this.progressBarUndelete.Name = "progressBarUndelete";
            this.toolTip1.SetToolTip(this.progressBarUndelete, resources.GetString("progressBarUndelete.ToolTip"));
            // 
            // labelUndelete1
            // 
            this.labelUndelete1.AccessibleDescription = null;
            this.labelUndelete1.AccessibleName = null;
            resources.ApplyResources(this.labelUndelete1, "labelUndelete1");
            this.labelUndelete1.Font = null;
            this.labelUndelete1.Name = "labelUndelete1";
            this.toolTip1.SetToolTip(this.labelUndelete1, resources.GetString("labelUndelete1.ToolTip"));
            // 
            // panelUndeleteComplete
            // 
            this.panelUndeleteComplete.AccessibleDescription = null;
            this.panelUndeleteComplete.AccessibleName = null;
            resources.ApplyResources(this.panelUndeleteComplete, "panelUndeleteComplete");
            this.panelUndeleteComplete.BackgroundImage = null;
            this.panelUndeleteComplete.Controls.Add(this.panelUndoCompleteActionPanel);
            this.panelUndeleteComplete.Controls.Add(this.pictureBoxUndeleteComplete);
            this.panelUndeleteComplete.Font = null;
            this.panelUndeleteComplete.Name = "panelUndeleteComplete";
            this.toolTip1.SetToolTip(this.panelUndeleteComplete, resources.GetString("panelUndeleteComplete.ToolTip"));
            // 
            // panelUndoCompleteActionPanel
            // 
            this.panelUndoCompleteActionPanel.AccessibleDescription = null;
            this.panelUndoCompleteActionPanel.AccessibleName = null;
            resources.ApplyResources(this.panelUndoCompleteActionPanel, "panelUndoCompleteActionPanel");
            this.panelUndoCompleteActionPanel.BackgroundImage = null;
            this.panelUndoCompleteActionPanel.Controls.Add(this.labelFailedCopyIndication);
            this.panelUndoCompleteActionPanel.Controls.Add(this.buttonStartAgain);
            this.panelUndoCompleteActionPanel.Controls.Add(this.labelUndeleteFinished);
            this.panelUndoCompleteActionPanel.Controls.Add(this.buttonBrowseToRecovered);
            this.panelUndoCompleteActionPanel.Font = null;
            this.panelUndoCompleteActionPanel.Name = "panelUndoCompleteActionPanel";
            this.toolTip1.SetToolTip(this.panelUndoCompleteActionPanel, resources.GetString("panelUndoCompleteActionPanel.ToolTip"));
            // 
            // labelFailedCopyIndication
            // 
            this.labelFailedCopyIndication.AccessibleDescription = null;
            this.labelFailedCopyIndication.AccessibleName = null;
            resources.ApplyResources(this.labelFailedCopyIndication, "labelFailedCopyIndication");
            this.labelFailedCopyIndication.Font = null;
            this.labelFailedCopyIndication.ForeColor = System.Drawing.Color.Red;
            this.labelFailedCopyIndication.Name = "labelFailedCopyIndication";
            this.toolTip1.SetToolTip(this.labelFailedCopyIndication, resources.GetString("labelFailedCopyIndication.ToolTip"));
            // 
            // buttonStartAgain
            // 
            this.buttonStartAgain.AccessibleDescription = null;
            this.buttonStartAgain.AccessibleName = null;
            resources.ApplyResources(this.buttonStartAgain, "buttonStartAgain");
            this.buttonStartAgain.BackgroundImage = null;
            this.buttonStartAgain.Font = null;
            this.buttonStartAgain.Name = "buttonStartAgain";
            this.toolTip1.SetToolTip(this.buttonStartAgain, resources.GetString("buttonStartAgain.ToolTip"));
            this.buttonStartAgain.UseVisualStyleBackColor = true;
            this.buttonStartAgain.Click += new System.EventHandler(this.buttonStartAgain_Click);
            // 
            // labelUndeleteFinished
            // 
            this.labelUndeleteFinished.AccessibleDescription = null;
            this.labelUndeleteFinished.AccessibleName = null;
            resources.ApplyResources(this.labelUndeleteFinished, "labelUndeleteFinished");
            this.labelUndeleteFinished.Font = null;
            this.labelUndeleteFinished.Name = "labelUndeleteFinished";
            this.toolTip1.SetToolTip(this.labelUndeleteFinished, resources.GetString("labelUndeleteFinished.ToolTip"));
            // 
            // buttonBrowseToRecovered
            // 
            this.buttonBrowseToRecovered.AccessibleDescription = null;
            this.buttonBrowseToRecovered.AccessibleName = null;
            resources.ApplyResources(this.buttonBrowseToRecovered, "buttonBrowseToRecovered");
            this.buttonBrowseToRecovered.BackgroundImage = null;
            this.buttonBrowseToRecovered.Font = null;
            this.buttonBrowseToRecovered.Name = "buttonBrowseToRecovered";
            this.toolTip1.SetToolTip(this.buttonBrowseToRecovered, resources.GetString("buttonBrowseToRecovered.ToolTip"));
            this.buttonBrowseToRecovered.UseVisualStyleBackColor = true;
            this.buttonBrowseToRecovered.Click += new System.EventHandler(this.buttonBrowseToRecovered_Click);
            // 
            // pictureBoxUndeleteComplete
            // 
            this.pictureBoxUndeleteComplete.AccessibleDescription = null;
            this.pictureBoxUndeleteComplete.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxUndeleteComplete, "pictureBoxUndeleteComplete");
            this.pictureBoxUndeleteComplete.BackgroundImage = null;
            this.pictureBoxUndeleteComplete.Font = null;
            this.pictureBoxUndeleteComplete.ImageLocation = null;
            this.pictureBoxUndeleteComplete.Name = "pictureBoxUndeleteComplete";
            this.pictureBoxUndeleteComplete.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxUndeleteComplete, resources.GetString("pictureBoxUndeleteComplete.ToolTip"));
            // 
            // panelSelectFiles
            // 
            this.panelSelectFiles.AccessibleDescription = null;
            this.panelSelectFiles.AccessibleName = null;
            resources.ApplyResources(this.panelSelectFiles, "panelSelectFiles");
            this.panelSelectFiles.BackgroundImage = null;
            this.panelSelectFiles.Controls.Add(this.listViewDeletedFiles);
            this.panelSelectFiles.Controls.Add(this.panelSeletFileTop);
            this.panelSelectFiles.Controls.Add(this.panelSelectFileBottom);
            this.panelSelectFiles.Font = null;
            this.panelSelectFiles.Name = "panelSelectFiles";
            this.toolTip1.SetToolTip(this.panelSelectFiles, resources.GetString("panelSelectFiles.ToolTip"));
            // 
            // listViewDeletedFiles
            // 
            this.listViewDeletedFiles.AccessibleDescription = null;
            this.listViewDeletedFiles.AccessibleName = null;
            resources.ApplyResources(this.listViewDeletedFiles, "listViewDeletedFiles");
            this.listViewDeletedFiles.BackgroundImage = null;
            this.listViewDeletedFiles.CheckBoxes = true;
            this.listViewDeletedFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderArtist,
            this.columnHeaderAlbum});
            this.listViewDeletedFiles.Font = null;
            this.listViewDeletedFiles.FullRowSelect = true;
            this.listViewDeletedFiles.Name = "listViewDeletedFiles";
            this.listViewDeletedFiles.SmallImageList = this.imageList1;
            this.toolTip1.SetToolTip(this.listViewDeletedFiles, resources.GetString("listViewDeletedFiles.ToolTip"));
            this.listViewDeletedFiles.UseCompatibleStateImageBehavior = false;
            this.listViewDeletedFiles.View = System.Windows.Forms.View.Details;
            this.listViewDeletedFiles.SelectedIndexChanged += new System.EventHandler(this.listViewDeletedFiles_SelectedIndexChanged);
            this.listViewDeletedFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDeletedFiles_ColumnClick);
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderArtist
            // 
            resources.ApplyResources(this.columnHeaderArtist, "columnHeaderArtist");
            // 
            // columnHeaderAlbum
            // 
            resources.ApplyResources(this.columnHeaderAlbum, "columnHeaderAlbum");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Speaker 16 h g.gif");
            // 
            // panelSeletFileTop
            // 
            this.panelSeletFileTop.AccessibleDescription = null;
            this.panelSeletFileTop.AccessibleName = null;
            resources.ApplyResources(this.panelSeletFileTop, "panelSeletFileTop");
            this.panelSeletFileTop.BackgroundImage = null;
            this.panelSeletFileTop.Controls.Add(this.countdownControl1);
            this.panelSeletFileTop.Controls.Add(this.buttonPreviewDeletedTrack);
            this.panelSeletFileTop.Controls.Add(this.labelSelectFile2);
            this.panelSeletFileTop.Controls.Add(this.labelSelectFile1);
            this.panelSeletFileTop.Font = null;
            this.panelSeletFileTop.Name = "panelSeletFileTop";
            this.toolTip1.SetToolTip(this.panelSeletFileTop, resources.GetString("panelSeletFileTop.ToolTip"));
            // 
            // buttonPreviewDeletedTrack
            // 
            this.buttonPreviewDeletedTrack.AccessibleDescription = null;
            this.buttonPreviewDeletedTrack.AccessibleName = null;
            resources.ApplyResources(this.buttonPreviewDeletedTrack, "buttonPreviewDeletedTrack");
            this.buttonPreviewDeletedTrack.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPreviewDeletedTrack.BackgroundImage = null;
            this.buttonPreviewDeletedTrack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPreviewDeletedTrack.Font = null;
            this.buttonPreviewDeletedTrack.Image = global::podUNDELETE.Properties.Resources.Musical_Note_1_16_n_g;
            this.buttonPreviewDeletedTrack.Name = "buttonPreviewDeletedTrack";
            this.toolTip1.SetToolTip(this.buttonPreviewDeletedTrack, resources.GetString("buttonPreviewDeletedTrack.ToolTip"));
            this.buttonPreviewDeletedTrack.UseVisualStyleBackColor = false;
            this.buttonPreviewDeletedTrack.Click += new System.EventHandler(this.buttonPreviewDeletedTrack_Click);
            // 
            // labelSelectFile2
            // 
            this.labelSelectFile2.AccessibleDescription = null;
            this.labelSelectFile2.AccessibleName = null;
            resources.ApplyResources(this.labelSelectFile2, "labelSelectFile2");
            this.labelSelectFile2.Name = "labelSelectFile2";
            this.toolTip1.SetToolTip(this.labelSelectFile2, resources.GetString("labelSelectFile2.ToolTip"));
            // 
            // labelSelectFile1
            // 
            this.labelSelectFile1.AccessibleDescription = null;
            this.labelSelectFile1.AccessibleName = null;
            resources.ApplyResources(this.labelSelectFile1, "labelSelectFile1");
            this.labelSelectFile1.Font = null;
            this.labelSelectFile1.Name = "labelSelectFile1";
            this.toolTip1.SetToolTip(this.labelSelectFile1, resources.GetString("labelSelectFile1.ToolTip"));
            // 
            // panelSelectFileBottom
            // 
            this.panelSelectFileBottom.AccessibleDescription = null;
            this.panelSelectFileBottom.AccessibleName = null;
            resources.ApplyResources(this.panelSelectFileBottom, "panelSelectFileBottom");
            this.panelSelectFileBottom.BackgroundImage = null;
            this.panelSelectFileBottom.Controls.Add(this.labelViewDeletedCount);
            this.panelSelectFileBottom.Controls.Add(this.linkLabelSelectedFileUncheckAll);
            this.panelSelectFileBottom.Controls.Add(this.linkLabelSelectedFileCheckAll);
            this.panelSelectFileBottom.Font = null;
            this.panelSelectFileBottom.Name = "panelSelectFileBottom";
            this.toolTip1.SetToolTip(this.panelSelectFileBottom, resources.GetString("panelSelectFileBottom.ToolTip"));
            // 
            // labelViewDeletedCount
            // 
            this.labelViewDeletedCount.AccessibleDescription = null;
            this.labelViewDeletedCount.AccessibleName = null;
            resources.ApplyResources(this.labelViewDeletedCount, "labelViewDeletedCount");
            this.labelViewDeletedCount.Font = null;
            this.labelViewDeletedCount.Name = "labelViewDeletedCount";
            this.toolTip1.SetToolTip(this.labelViewDeletedCount, resources.GetString("labelViewDeletedCount.ToolTip"));
            // 
            // linkLabelSelectedFileUncheckAll
            // 
            this.linkLabelSelectedFileUncheckAll.AccessibleDescription = null;
            this.linkLabelSelectedFileUncheckAll.AccessibleName = null;
            resources.ApplyResources(this.linkLabelSelectedFileUncheckAll, "linkLabelSelectedFileUncheckAll");
            this.linkLabelSelectedFileUncheckAll.Font = null;
            this.linkLabelSelectedFileUncheckAll.Name = "linkLabelSelectedFileUncheckAll";
            this.linkLabelSelectedFileUncheckAll.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabelSelectedFileUncheckAll, resources.GetString("linkLabelSelectedFileUncheckAll.ToolTip"));
            this.linkLabelSelectedFileUncheckAll.Click += new System.EventHandler(this.linkLabelSelectedFileUncheckAll_Click);
            // 
            // linkLabelSelectedFileCheckAll
            // 
            this.linkLabelSelectedFileCheckAll.AccessibleDescription = null;
            this.linkLabelSelectedFileCheckAll.AccessibleName = null;
            resources.ApplyResources(this.linkLabelSelectedFileCheckAll, "linkLabelSelectedFileCheckAll");
            this.linkLabelSelectedFileCheckAll.Font = null;
            this.linkLabelSelectedFileCheckAll.Name = "linkLabelSelectedFileCheckAll";
            this.linkLabelSelectedFileCheckAll.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabelSelectedFileCheckAll, resources.GetString("linkLabelSelectedFileCheckAll.ToolTip"));
            this.linkLabelSelectedFileCheckAll.Click += new System.EventHandler(this.linkLabelSelectedFileCheckAll_Click);
            // 
            // panelFindDeleted
            // 
            this.panelFindDeleted.AccessibleDescription = null;
            this.panelFindDeleted.AccessibleName = null;
            resources.ApplyResources(this.panelFindDeleted, "panelFindDeleted");
            this.panelFindDeleted.BackgroundImage = null;
            this.panelFindDeleted.Controls.Add(this.panelFindDeletedSummary);
            this.panelFindDeleted.Controls.Add(this.panelFindDeletedCompleted);
            this.panelFindDeleted.Controls.Add(this.panelFindDeletedProgress);
            this.panelFindDeleted.Font = null;
            this.panelFindDeleted.Name = "panelFindDeleted";
            this.toolTip1.SetToolTip(this.panelFindDeleted, resources.GetString("panelFindDeleted.ToolTip"));
            // 
            // panelFindDeletedSummary
            // 
            this.panelFindDeletedSummary.AccessibleDescription = null;
            this.panelFindDeletedSummary.AccessibleName = null;
            resources.ApplyResources(this.panelFindDeletedSummary, "panelFindDeletedSummary");
            this.panelFindDeletedSummary.BackgroundImage = null;
            this.panelFindDeletedSummary.Controls.Add(this.labelFindDeletedITunesLock);
            this.panelFindDeletedSummary.Controls.Add(this.labelFindDeleted4);
            this.panelFindDeletedSummary.Controls.Add(this.labelFindDeletedCount);
            this.panelFindDeletedSummary.Controls.Add(this.labelFindDeleted);
            this.panelFindDeletedSummary.Controls.Add(this.labelFilesDeletedTotalFound);
            this.panelFindDeletedSummary.Font = null;
            this.panelFindDeletedSummary.Name = "panelFindDeletedSummary";
            this.toolTip1.SetToolTip(this.panelFindDeletedSummary, resources.GetString("panelFindDeletedSummary.ToolTip"));
            // 
            // labelFindDeletedITunesLock
            // 
            this.labelFindDeletedITunesLock.AccessibleDescription = null;
            this.labelFindDeletedITunesLock.AccessibleName = null;
            resources.ApplyResources(this.labelFindDeletedITunesLock, "labelFindDeletedITunesLock");
            this.labelFindDeletedITunesLock.Font = null;
            this.labelFindDeletedITunesLock.Name = "labelFindDeletedITunesLock";
            this.toolTip1.SetToolTip(this.labelFindDeletedITunesLock, resources.GetString("labelFindDeletedITunesLock.ToolTip"));
            // 
            // labelFindDeleted4
            // 
            this.labelFindDeleted4.AccessibleDescription = null;
            this.labelFindDeleted4.AccessibleName = null;
            resources.ApplyResources(this.labelFindDeleted4, "labelFindDeleted4");
            this.labelFindDeleted4.Font = null;
            this.labelFindDeleted4.Name = "labelFindDeleted4";
            this.toolTip1.SetToolTip(this.labelFindDeleted4, resources.GetString("labelFindDeleted4.ToolTip"));
            // 
            // labelFindDeletedCount
            // 
            this.labelFindDeletedCount.AccessibleDescription = null;
            this.labelFindDeletedCount.AccessibleName = null;
            resources.ApplyResources(this.labelFindDeletedCount, "labelFindDeletedCount");
            this.labelFindDeletedCount.Font = null;
            this.labelFindDeletedCount.Name = "labelFindDeletedCount";
            this.toolTip1.SetToolTip(this.labelFindDeletedCount, resources.GetString("labelFindDeletedCount.ToolTip"));
            // 
            // labelFindDeleted
            // 
            this.labelFindDeleted.AccessibleDescription = null;
            this.labelFindDeleted.AccessibleName = null;
            resources.ApplyResources(this.labelFindDeleted, "labelFindDeleted");
            this.labelFindDeleted.Font = null;
            this.labelFindDeleted.Name = "labelFindDeleted";
            this.toolTip1.SetToolTip(this.labelFindDeleted, resources.GetString("labelFindDeleted.ToolTip"));
            // 
            // labelFilesDeletedTotalFound
            // 
            this.labelFilesDeletedTotalFound.AccessibleDescription = null;
            this.labelFilesDeletedTotalFound.AccessibleName = null;
            resources.ApplyResources(this.labelFilesDeletedTotalFound, "labelFilesDeletedTotalFound");
            this.labelFilesDeletedTotalFound.Font = null;
            this.labelFilesDeletedTotalFound.Name = "labelFilesDeletedTotalFound";
            this.toolTip1.SetToolTip(this.labelFilesDeletedTotalFound, resources.GetString("labelFilesDeletedTotalFound.ToolTip"));
            // 
            // panelFindDeletedCompleted
            // 
            this.panelFindDeletedCompleted.AccessibleDescription = null;
            this.panelFindDeletedCompleted.AccessibleName = null;
            resources.ApplyResources(this.panelFindDeletedCompleted, "panelFindDeletedCompleted");
            this.panelFindDeletedCompleted.BackgroundImage = null;
            this.panelFindDeletedCompleted.Controls.Add(this.labelFoundDeletedNoneFound);
            this.panelFindDeletedCompleted.Controls.Add(this.labelFoundDeleted3);
            this.panelFindDeletedCompleted.Font = null;
            this.panelFindDeletedCompleted.Name = "panelFindDeletedCompleted";
            this.toolTip1.SetToolTip(this.panelFindDeletedCompleted, resources.GetString("panelFindDeletedCompleted.ToolTip"));
            // 
            // labelFoundDeletedNoneFound
            // 
            this.labelFoundDeletedNoneFound.AccessibleDescription = null;
            this.labelFoundDeletedNoneFound.AccessibleName = null;
            resources.ApplyResources(this.labelFoundDeletedNoneFound, "labelFoundDeletedNoneFound");
            this.labelFoundDeletedNoneFound.Font = null;
            this.labelFoundDeletedNoneFound.Name = "labelFoundDeletedNoneFound";
            this.toolTip1.SetToolTip(this.labelFoundDeletedNoneFound, resources.GetString("labelFoundDeletedNoneFound.ToolTip"));
            // 
            // labelFoundDeleted3
            // 
            this.labelFoundDeleted3.AccessibleDescription = null;
            this.labelFoundDeleted3.AccessibleName = null;
            resources.ApplyResources(this.labelFoundDeleted3, "labelFoundDeleted3");
            this.labelFoundDeleted3.Name = "labelFoundDeleted3";
            this.toolTip1.SetToolTip(this.labelFoundDeleted3, resources.GetString("labelFoundDeleted3.ToolTip"));
            // 
            // panelFindDeletedProgress
            // 
            this.panelFindDeletedProgress.AccessibleDescription = null;
            this.panelFindDeletedProgress.AccessibleName = null;
            resources.ApplyResources(this.panelFindDeletedProgress, "panelFindDeletedProgress");
            this.panelFindDeletedProgress.BackgroundImage = null;
            this.panelFindDeletedProgress.Controls.Add(this.buttonFindDeletedFilesCancel);
            this.panelFindDeletedProgress.Controls.Add(this.labelFindDeleted1);
            this.panelFindDeletedProgress.Controls.Add(this.progressBarFindDeleted);
            this.panelFindDeletedProgress.Font = null;
            this.panelFindDeletedProgress.Name = "panelFindDeletedProgress";
            this.toolTip1.SetToolTip(this.panelFindDeletedProgress, resources.GetString("panelFindDeletedProgress.ToolTip"));
            // 
            // buttonFindDeletedFilesCancel
            // 
            this.buttonFindDeletedFilesCancel.AccessibleDescription = null;
            this.buttonFindDeletedFilesCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonFindDeletedFilesCancel, "buttonFindDeletedFilesCancel");
            this.buttonFindDeletedFilesCancel.BackgroundImage = null;
            this.buttonFindDeletedFilesCancel.Font = null;
            this.buttonFindDeletedFilesCancel.Name = "buttonFindDeletedFilesCancel";
            this.toolTip1.SetToolTip(this.buttonFindDeletedFilesCancel, resources.GetString("buttonFindDeletedFilesCancel.ToolTip"));
            this.buttonFindDeletedFilesCancel.UseVisualStyleBackColor = true;
            this.buttonFindDeletedFilesCancel.Click += new System.EventHandler(this.buttonFindDeletedFilesCancel_Click);
            // 
            // labelFindDeleted1
            // 
            this.labelFindDeleted1.AccessibleDescription = null;
            this.labelFindDeleted1.AccessibleName = null;
            resources.ApplyResources(this.labelFindDeleted1, "labelFindDeleted1");
            this.labelFindDeleted1.Font = null;
            this.labelFindDeleted1.Name = "labelFindDeleted1";
            this.toolTip1.SetToolTip(this.labelFindDeleted1, resources.GetString("labelFindDeleted1.ToolTip"));
            // 
            // progressBarFindDeleted
            // 
            this.progressBarFindDeleted.AccessibleDescription = null;
            this.progressBarFindDeleted.AccessibleName = null;
            resources.ApplyResources(this.progressBarFindDeleted, "progressBarFindDeleted");
            this.progressBarFindDeleted.BackgroundImage = null;
            this.progressBarFindDeleted.Font = null;
            this.progressBarFindDeleted.Name = "progressBarFindDeleted";
            this.progressBarFindDeleted.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolTip1.SetToolTip(this.progressBarFindDeleted, resources.GetString("progressBarFindDeleted.ToolTip"));
            // 
            // panelIPodSearch
            // 
            this.panelIPodSearch.AccessibleDescription = null;
            this.panelIPodSearch.AccessibleName = null;
            resources.ApplyResources(this.panelIPodSearch, "panelIPodSearch");
            this.panelIPodSearch.BackgroundImage = null;
            this.panelIPodSearch.Controls.Add(this.panelIPODSearchFoundAlignment);
            this.panelIPodSearch.Controls.Add(this.panelIPODSearchSearching);
            this.panelIPodSearch.Font = null;
            this.panelIPodSearch.Name = "panelIPodSearch";
            this.toolTip1.SetToolTip(this.panelIPodSearch, resources.GetString("panelIPodSearch.ToolTip"));
            // 
            // panelIPODSearchFoundAlignment
            // 
            this.panelIPODSearchFoundAlignment.AccessibleDescription = null;
            this.panelIPODSearchFoundAlignment.AccessibleName = null;
            resources.ApplyResources(this.panelIPODSearchFoundAlignment, "panelIPODSearchFoundAlignment");
            this.panelIPODSearchFoundAlignment.BackgroundImage = null;
            this.panelIPODSearchFoundAlignment.Controls.Add(this.labelIPODSearchClickNext);
            this.panelIPODSearchFoundAlignment.Controls.Add(this.labelIPODSearchFound);
            this.panelIPODSearchFoundAlignment.Font = null;
            this.panelIPODSearchFoundAlignment.Name = "panelIPODSearchFoundAlignment";
            this.toolTip1.SetToolTip(this.panelIPODSearchFoundAlignment, resources.GetString("panelIPODSearchFoundAlignment.ToolTip"));
            // 
            // labelIPODSearchClickNext
            // 
            this.labelIPODSearchClickNext.AccessibleDescription = null;
            this.labelIPODSearchClickNext.AccessibleName = null;
            resources.ApplyResources(this.labelIPODSearchClickNext, "labelIPODSearchClickNext");
            this.labelIPODSearchClickNext.Name = "labelIPODSearchClickNext";
            this.toolTip1.SetToolTip(this.labelIPODSearchClickNext, resources.GetString("labelIPODSearchClickNext.ToolTip"));
            // 
            // labelIPODSearchFound
            // 
            this.labelIPODSearchFound.AccessibleDescription = null;
            this.labelIPODSearchFound.AccessibleName = null;
            resources.ApplyResources(this.labelIPODSearchFound, "labelIPODSearchFound");
            this.labelIPODSearchFound.Font = null;
            this.labelIPODSearchFound.Name = "labelIPODSearchFound";
            this.toolTip1.SetToolTip(this.labelIPODSearchFound, resources.GetString("labelIPODSearchFound.ToolTip"));
            // 
            // panelIPODSearchSearching
            // 
            this.panelIPODSearchSearching.AccessibleDescription = null;
            this.panelIPODSearchSearching.AccessibleName = null;
            resources.ApplyResources(this.panelIPODSearchSearching, "panelIPODSearchSearching");
            this.panelIPODSearchSearching.BackgroundImage = null;
            this.panelIPODSearchSearching.Controls.Add(this.labelIPODSearch1);
            this.panelIPODSearchSearching.Controls.Add(this.labelIPODSearch2);
            this.panelIPODSearchSearching.Controls.Add(this.progressBarIPODSearch);
            this.panelIPODSearchSearching.Font = null;
            this.panelIPODSearchSearching.Name = "panelIPODSearchSearching";
            this.toolTip1.SetToolTip(this.panelIPODSearchSearching, resources.GetString("panelIPODSearchSearching.ToolTip"));
            // 
            // labelIPODSearch1
            // 
            this.labelIPODSearch1.AccessibleDescription = null;
            this.labelIPODSearch1.AccessibleName = null;
            resources.ApplyResources(this.labelIPODSearch1, "labelIPODSearch1");
            this.labelIPODSearch1.Font = null;
            this.labelIPODSearch1.Name = "labelIPODSearch1";
            this.toolTip1.SetToolTip(this.labelIPODSearch1, resources.GetString("labelIPODSearch1.ToolTip"));
            // 
            // labelIPODSearch2
            // 
            this.labelIPODSearch2.AccessibleDescription = null;
            this.labelIPODSearch2.AccessibleName = null;
            resources.ApplyResources(this.labelIPODSearch2, "labelIPODSearch2");
            this.labelIPODSearch2.Font = null;
            this.labelIPODSearch2.Name = "labelIPODSearch2";
            this.toolTip1.SetToolTip(this.labelIPODSearch2, resources.GetString("labelIPODSearch2.ToolTip"));
            // 
            // progressBarIPODSearch
            // 
            this.progressBarIPODSearch.AccessibleDescription = null;
            this.progressBarIPODSearch.AccessibleName = null;
            resources.ApplyResources(this.progressBarIPODSearch, "progressBarIPODSearch");
            this.progressBarIPODSearch.BackgroundImage = null;
            this.progressBarIPODSearch.Font = null;
            this.progressBarIPODSearch.Name = "progressBarIPODSearch";
            this.progressBarIPODSearch.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolTip1.SetToolTip(this.progressBarIPODSearch, resources.GetString("progressBarIPODSearch.ToolTip"));
            // 
            // panelWelcome
            // 
            this.panelWelcome.AccessibleDescription = null;
            this.panelWelcome.AccessibleName = null;
            resources.ApplyResources(this.panelWelcome, "panelWelcome");
            this.panelWelcome.BackgroundImage = null;
            this.panelWelcome.Controls.Add(this.panelWelcomeAlignment);
            this.panelWelcome.Controls.Add(this.pictureBoxWelcome);
            this.panelWelcome.Font = null;
            this.panelWelcome.Name = "panelWelcome";
            this.toolTip1.SetToolTip(this.panelWelcome, resources.GetString("panelWelcome.ToolTip"));
            // 
            // panelWelcomeAlignment
            // 
            this.panelWelcomeAlignment.AccessibleDescription = null;
            this.panelWelcomeAlignment.AccessibleName = null;
            resources.ApplyResources(this.panelWelcomeAlignment, "panelWelcomeAlignment");
            this.panelWelcomeAlignment.BackgroundImage = null;
            this.panelWelcomeAlignment.Controls.Add(this.labelWelcome1);
            this.panelWelcomeAlignment.Controls.Add(this.labelWelcome2);
            this.panelWelcomeAlignment.Font = null;
            this.panelWelcomeAlignment.Name = "panelWelcomeAlignment";
            this.toolTip1.SetToolTip(this.panelWelcomeAlignment, resources.GetString("panelWelcomeAlignment.ToolTip"));
            // 
            // labelWelcome1
            // 
            this.labelWelcome1.AccessibleDescription = null;
            this.labelWelcome1.AccessibleName = null;
            resources.ApplyResources(this.labelWelcome1, "labelWelcome1");
            this.labelWelcome1.Name = "labelWelcome1";
            this.toolTip1.SetToolTip(this.labelWelcome1, resources.GetString("labelWelcome1.ToolTip"));
            // 
            // labelWelcome2
            // 
            this.labelWelcome2.AccessibleDescription = null;
            this.labelWelcome2.AccessibleName = null;
            resources.ApplyResources(this.labelWelcome2, "labelWelcome2");
            this.labelWelcome2.Name = "labelWelcome2";
            this.toolTip1.SetToolTip(this.labelWelcome2, resources.GetString("labelWelcome2.ToolTip"));
            // 
            // pictureBoxWelcome
            // 
            this.pictureBoxWelcome.AccessibleDescription = null;
            this.pictureBoxWelcome.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxWelcome, "pictureBoxWelcome");
            this.pictureBoxWelcome.BackgroundImage = null;
            this.pictureBoxWelcome.Font = null;
            this.pictureBoxWelcome.ImageLocation = null;
            this.pictureBoxWelcome.Name = "pictureBoxWelcome";
            this.pictureBoxWelcome.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxWelcome, resources.GetString("pictureBoxWelcome.ToolTip"));
            // 
            // timerIPodSearchInterval
            // 
            this.timerIPodSearchInterval.Interval = 3000;
            this.timerIPodSearchInterval.Tick += new System.EventHandler(this.timerIPodSearchInterval_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // panelBottom
            // 
            this.panelBottom.AccessibleDescription = null;
            this.panelBottom.AccessibleName = null;
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Controls.Add(this.buttonBack);
            this.panelBottom.Controls.Add(this.buttonNext);
            this.panelBottom.Font = null;
            this.panelBottom.Name = "panelBottom";
            this.toolTip1.SetToolTip(this.panelBottom, resources.GetString("panelBottom.ToolTip"));
            // 
            // buttonBack
            // 
            this.buttonBack.AccessibleDescription = null;
            this.buttonBack.AccessibleName = null;
            resources.ApplyResources(this.buttonBack, "buttonBack");
            this.buttonBack.BackgroundImage = null;
            this.buttonBack.Font = null;
            this.buttonBack.Name = "buttonBack";
            this.toolTip1.SetToolTip(this.buttonBack, resources.GetString("buttonBack.ToolTip"));
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.AccessibleDescription = null;
            this.buttonNext.AccessibleName = null;
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.BackgroundImage = null;
            this.buttonNext.Font = null;
            this.buttonNext.Name = "buttonNext";
            this.toolTip1.SetToolTip(this.buttonNext, resources.GetString("buttonNext.ToolTip"));
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // timerPreviewComplete
            // 
            this.timerPreviewComplete.Interval = 300;
            this.timerPreviewComplete.Tick += new System.EventHandler(this.timerPreviewComplete_Tick);
            // 
            // timerPreview
            // 
            this.timerPreview.Interval = 15000;
            this.timerPreview.Tick += new System.EventHandler(this.timerPreview_Tick);
            // 
            // folderBrowserDialogSaveLocation
            // 
            resources.ApplyResources(this.folderBrowserDialogSaveLocation, "folderBrowserDialogSaveLocation");
            // 
            // timerITunesLockCheck
            // 
            this.timerITunesLockCheck.Interval = 5000;
            this.timerITunesLockCheck.Tick += new System.EventHandler(this.timerITunesLockCheck_Tick);
            // 
            // countdownControl1
            // 
            this.countdownControl1.AccessibleDescription = null;
            this.countdownControl1.AccessibleName = null;
            resources.ApplyResources(this.countdownControl1, "countdownControl1");
            this.countdownControl1.BackgroundImage = null;
            this.countdownControl1.Font = null;
            this.countdownControl1.Name = "countdownControl1";
            this.toolTip1.SetToolTip(this.countdownControl1, resources.GetString("countdownControl1.ToolTip"));
            // 
            // MainGUI
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panelMainContainer);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTopPanel);
            this.Font = null;
            this.Name = "MainGUI";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Resize += new System.EventHandler(this.MainGUI_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainGUI_FormClosing);
            this.Load += new System.EventHandler(this.MainGUI_Load);
            this.panelTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage)).EndInit();
            this.panelMainContainer.ResumeLayout(false);
            this.panelSelectDetination.ResumeLayout(false);
            this.panelSelectDetination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            this.panelUndelete.ResumeLayout(false);
            this.panelUndeleteProgress.ResumeLayout(false);
            this.panelUndeleteComplete.ResumeLayout(false);
            this.panelUndoCompleteActionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUndeleteComplete)).EndInit();
            this.panelSelectFiles.ResumeLayout(false);
            this.panelSeletFileTop.ResumeLayout(false);
            this.panelSeletFileTop.PerformLayout();
            this.panelSelectFileBottom.ResumeLayout(false);
            this.panelSelectFileBottom.PerformLayout();
            this.panelFindDeleted.ResumeLayout(false);
            this.panelFindDeletedSummary.ResumeLayout(false);
            this.panelFindDeletedSummary.PerformLayout();
            this.panelFindDeletedCompleted.ResumeLayout(false);
            this.panelFindDeletedProgress.ResumeLayout(false);
            this.panelIPodSearch.ResumeLayout(false);
            this.panelIPODSearchFoundAlignment.ResumeLayout(false);
            this.panelIPODSearchSearching.ResumeLayout(false);
            this.panelWelcome.ResumeLayout(false);
            this.panelWelcomeAlignment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelcome)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTopPanel;
        private System.Windows.Forms.Label labelStage;
        private System.Windows.Forms.PictureBox pictureBoxStage;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Panel panelMainContainer;
        private System.Windows.Forms.Panel panelWelcome;
        private System.Windows.Forms.Label labelWelcome2;
        private System.Windows.Forms.Label labelWelcome1;
        private System.Windows.Forms.Panel panelIPodSearch;
        private System.Windows.Forms.Label labelIPODSearch2;
        private System.Windows.Forms.Label labelIPODSearch1;
        private System.Windows.Forms.Label labelIPODSearchFound;
        private System.Windows.Forms.ProgressBar progressBarIPODSearch;
        private System.Windows.Forms.Timer timerIPodSearchInterval;
        private System.Windows.Forms.Panel panelIPODSearchSearching;
        private System.Windows.Forms.Panel panelFindDeleted;
        private System.Windows.Forms.ProgressBar progressBarFindDeleted;
        private System.Windows.Forms.Label labelFindDeleted1;
        private System.Windows.Forms.Panel panelFindDeletedProgress;
        private System.Windows.Forms.Panel panelFindDeletedCompleted;
        private System.Windows.Forms.Label labelFoundDeleted3;
        private System.Windows.Forms.Panel panelSelectFiles;
        private System.Windows.Forms.ListView listViewDeletedFiles;
        private System.Windows.Forms.Label labelSelectFile1;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.Panel panelSeletFileTop;
        private System.Windows.Forms.Panel panelSelectFileBottom;
        private System.Windows.Forms.Label labelSelectFile2;
        private System.Windows.Forms.ColumnHeader columnHeaderArtist;
        private System.Windows.Forms.Panel panelUndelete;
        private System.Windows.Forms.Panel panelUndeleteProgress;
        private System.Windows.Forms.ProgressBar progressBarUndelete;
        private System.Windows.Forms.Label labelUndelete1;
        private System.Windows.Forms.Panel panelUndeleteComplete;
        private System.Windows.Forms.Label labelUndeleteFinished;
        private System.Windows.Forms.LinkLabel linkLabelSelectedFileUncheckAll;
        private System.Windows.Forms.LinkLabel linkLabelSelectedFileCheckAll;
        private System.Windows.Forms.Label labelFindDeletedCount;
        private System.Windows.Forms.Panel panelWelcomeAlignment;
        private System.Windows.Forms.Panel panelIPODSearchFoundAlignment;
        private System.Windows.Forms.PictureBox pictureBoxWelcome;
        private System.Windows.Forms.PictureBox pictureBoxUndeleteComplete;
        private System.Windows.Forms.Button buttonBrowseToRecovered;
        private System.Windows.Forms.Label labelFoundDeletedNoneFound;
        private System.Windows.Forms.Label labelFindDeleted;
        private System.Windows.Forms.Label labelFilesDeletedTotalFound;
        private System.Windows.Forms.Label labelFindDeleted4;
        private System.Windows.Forms.Panel panelFindDeletedSummary;
        private System.Windows.Forms.ColumnHeader columnHeaderAlbum;
        private System.Windows.Forms.Label labelViewDeletedCount;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonPreviewDeletedTrack;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerPreviewComplete;
        private System.Windows.Forms.Timer timerPreview;
        private System.Windows.Forms.Panel panelUndoCompleteActionPanel;
        private System.Windows.Forms.Panel panelSelectDetination;
        private System.Windows.Forms.TextBox textBoxSelectedDestination;
        private System.Windows.Forms.Label labelSelectDestination1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSelectDestinationBrowse;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.PictureBox pictureBoxPurchase;
        private System.Windows.Forms.Label labelIPODSearchClickNext;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSaveLocation;
        private System.Windows.Forms.CheckBox checkBoxCreateSubfolders;
        private System.Windows.Forms.CheckBox checkBoxPrefixWithArtist;
        private System.Windows.Forms.Timer timerITunesLockCheck;
        private System.Windows.Forms.Label labelFindDeletedITunesLock;
        private was.podundelete.countdown.CountdownControl countdownControl1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button buttonStartAgain;
        private System.Windows.Forms.Button buttonFindDeletedFilesCancel;
        private System.Windows.Forms.CheckBox checkBoxPrefixAlbum;
        private System.Windows.Forms.Label labelSelectedIPODLocation;
        private System.Windows.Forms.Label labelFailedCopyIndication;
        private System.Windows.Forms.Label labelUndeleteProgress;
        private System.Windows.Forms.Button buttonUndeleteCancel;
    }
}
