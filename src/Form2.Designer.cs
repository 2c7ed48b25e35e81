namespace _zennoTra
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.aButtonBrowse1 = new System.Windows.Forms.Button();
            this.aLabelOldDataLocation = new System.Windows.Forms.Label();
            this.aLabelBackupStoreLocation = new System.Windows.Forms.Label();
            this.aButtonBrowse2 = new System.Windows.Forms.Button();
            this.aButtonLoadProfiles = new System.Windows.Forms.Button();
            this.aListBoxAvailableProfiles = new System.Windows.Forms.ListBox();
            this.aListBoxSelectedProfiles = new System.Windows.Forms.ListBox();
            this.aButtonSelectProfile = new System.Windows.Forms.Button();
            this.aButtonRemoveProfile = new System.Windows.Forms.Button();
            this.aButtonBackupNow = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearEverythingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howDoIUseThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.aButtonFoldersLeft = new System.Windows.Forms.Button();
            this.aButtonFoldersRight = new System.Windows.Forms.Button();
            this.TestButton = new System.Windows.Forms.Button();
            this.aComboBoxProfiles = new System.Windows.Forms.ComboBox();
            this.aLabelAvailableFolders = new System.Windows.Forms.Label();
            this.aLabelSelectedFolders = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.aLabelStatus = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.aListBoxExcludedProfiles = new System.Windows.Forms.ListBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.aLabelStatusFiles = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.aLabelPercentage = new System.Windows.Forms.Label();
            this.aButtonCancel = new System.Windows.Forms.Button();
            this.aLabelAvailableFiles = new System.Windows.Forms.Label();
            this.aLabelSelectedFiles = new System.Windows.Forms.Label();
            this.aLabelSelectFilesFolders = new System.Windows.Forms.Label();
            this.aButtonFilesLeft = new System.Windows.Forms.Button();
            this.aButtonFilesRight = new System.Windows.Forms.Button();
            this.aTextBoxSourceDir = new System.Windows.Forms.TextBox();
            this.aLabelDataDestinationHelp = new System.Windows.Forms.Label();
            this.aLabelSourceDataHelp = new System.Windows.Forms.Label();
            this.Test2 = new System.Windows.Forms.Button();
            this.backgroundWorkerDataEstimator = new System.ComponentModel.BackgroundWorker();
            this.aButtonEstimateSelectedDataSize = new System.Windows.Forms.Button();
            this.aLabelSizeText = new System.Windows.Forms.Label();
            this.aLabelSelectedDataSizeData = new System.Windows.Forms.Label();
            this.TimerForDataEstimator = new System.Windows.Forms.Timer(this.components);
            this.aToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.aLabelSelectFilesFoldersHelp = new System.Windows.Forms.Label();
            this.aButtonLoadData = new System.Windows.Forms.Button();
            this.aCheckBoxChromeData = new System.Windows.Forms.CheckBox();
            this.aCheckboxShutdown = new System.Windows.Forms.CheckBox();
            this.aCheckboxPlaySound = new System.Windows.Forms.CheckBox();
            this.aLabelTimeRemaining = new System.Windows.Forms.Label();
            this.aTimer3EstimateTimeRemaining = new System.Windows.Forms.Timer(this.components);
            this.aButtonCustomizeRestore = new System.Windows.Forms.Button();
            this.aGroupBoxAdvancedRestore = new System.Windows.Forms.GroupBox();
            this.aCheckBoxAdvancedRestore = new System.Windows.Forms.CheckBox();
            this.aPanelCusRestoreButtonRedBorder = new System.Windows.Forms.Panel();
            this.aPanelaComboboxProfilesRedBorder = new System.Windows.Forms.Panel();
            this.aTreeViewData = new System.Windows.Forms.TreeView();
            this.aListBoxLogs = new System.Windows.Forms.ListBox();
            this.aLabelDirectoryTreeLog = new System.Windows.Forms.Label();
            this.aListBoxExcludedFiles = new System.Windows.Forms.ListBox();
            this.aListBoxExcludedFolders = new System.Windows.Forms.ListBox();
            this.aListBoxAvailableFolders = new System.Windows.Forms.ListBox();
            this.aListBoxSelectedFolders = new System.Windows.Forms.ListBox();
            this.aListBoxAvailableFiles = new System.Windows.Forms.ListBox();
            this.aListBoxSelectedFiles = new System.Windows.Forms.ListBox();
            this.aTextBoxDestinationDir = new System.Windows.Forms.TextBox();
            this.aPictureBoxSourceDirError = new System.Windows.Forms.PictureBox();
            this.aPictureboxDestinationDirError = new System.Windows.Forms.PictureBox();
            this.aCheckBoxFirefox = new System.Windows.Forms.CheckBox();
            this.aCheckBoxEdgeClassic = new System.Windows.Forms.CheckBox();
            this.aCheckBoxEdge = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.aGroupBoxAdvancedRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureBoxSourceDirError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureboxDestinationDirError)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // aButtonBrowse1
            // 
            this.aButtonBrowse1.Location = new System.Drawing.Point(569, 154);
            this.aButtonBrowse1.Name = "aButtonBrowse1";
            this.aButtonBrowse1.Size = new System.Drawing.Size(75, 19);
            this.aButtonBrowse1.TabIndex = 3;
            this.aButtonBrowse1.Text = "Browse";
            this.aButtonBrowse1.UseVisualStyleBackColor = true;
            this.aButtonBrowse1.Click += new System.EventHandler(this.aButtonBrowse1_Click);
            // 
            // aLabelOldDataLocation
            // 
            this.aLabelOldDataLocation.AutoSize = true;
            this.aLabelOldDataLocation.BackColor = System.Drawing.Color.Transparent;
            this.aLabelOldDataLocation.Location = new System.Drawing.Point(29, 138);
            this.aLabelOldDataLocation.Name = "aLabelOldDataLocation";
            this.aLabelOldDataLocation.Size = new System.Drawing.Size(386, 13);
            this.aLabelOldDataLocation.TabIndex = 3;
            this.aLabelOldDataLocation.Text = "Choose data source: (Example: 'C:\\Users' or 'D:\\Users'. 'C:\\Windows.old\\Users')";
            // 
            // aLabelBackupStoreLocation
            // 
            this.aLabelBackupStoreLocation.AutoSize = true;
            this.aLabelBackupStoreLocation.BackColor = System.Drawing.Color.Transparent;
            this.aLabelBackupStoreLocation.Location = new System.Drawing.Point(29, 177);
            this.aLabelBackupStoreLocation.Name = "aLabelBackupStoreLocation";
            this.aLabelBackupStoreLocation.Size = new System.Drawing.Size(257, 13);
            this.aLabelBackupStoreLocation.TabIndex = 6;
            this.aLabelBackupStoreLocation.Text = "Choose data destination: (Example: D:\\Backup or C:)";
            // 
            // aButtonBrowse2
            // 
            this.aButtonBrowse2.Location = new System.Drawing.Point(568, 193);
            this.aButtonBrowse2.Name = "aButtonBrowse2";
            this.aButtonBrowse2.Size = new System.Drawing.Size(75, 19);
            this.aButtonBrowse2.TabIndex = 4;
            this.aButtonBrowse2.Text = "Browse";
            this.aButtonBrowse2.UseVisualStyleBackColor = true;
            this.aButtonBrowse2.Click += new System.EventHandler(this.aButtonBrowse2_Click);
            // 
            // aButtonLoadProfiles
            // 
            this.aButtonLoadProfiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aButtonLoadProfiles.Location = new System.Drawing.Point(161, 315);
            this.aButtonLoadProfiles.Name = "aButtonLoadProfiles";
            this.aButtonLoadProfiles.Size = new System.Drawing.Size(83, 23);
            this.aButtonLoadProfiles.TabIndex = 3;
            this.aButtonLoadProfiles.Text = "Load Profiles";
            this.aButtonLoadProfiles.UseVisualStyleBackColor = true;
            this.aButtonLoadProfiles.Click += new System.EventHandler(this.aButtonRefreshList_Click);
            // 
            // aListBoxAvailableProfiles
            // 
            this.aListBoxAvailableProfiles.FormattingEnabled = true;
            this.aListBoxAvailableProfiles.HorizontalScrollbar = true;
            this.aListBoxAvailableProfiles.Location = new System.Drawing.Point(17, 265);
            this.aListBoxAvailableProfiles.Name = "aListBoxAvailableProfiles";
            this.aListBoxAvailableProfiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxAvailableProfiles.Size = new System.Drawing.Size(142, 147);
            this.aListBoxAvailableProfiles.TabIndex = 6;
            this.aListBoxAvailableProfiles.DoubleClick += new System.EventHandler(this.aListBoxAvailableProfiles_DoubleClick);
            // 
            // aListBoxSelectedProfiles
            // 
            this.aListBoxSelectedProfiles.FormattingEnabled = true;
            this.aListBoxSelectedProfiles.HorizontalScrollbar = true;
            this.aListBoxSelectedProfiles.Location = new System.Drawing.Point(246, 265);
            this.aListBoxSelectedProfiles.Name = "aListBoxSelectedProfiles";
            this.aListBoxSelectedProfiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxSelectedProfiles.Size = new System.Drawing.Size(142, 147);
            this.aListBoxSelectedProfiles.TabIndex = 9;
            this.aListBoxSelectedProfiles.DoubleClick += new System.EventHandler(this.aListBoxSelectedProfiles_DoubleClick);
            // 
            // aButtonSelectProfile
            // 
            this.aButtonSelectProfile.Location = new System.Drawing.Point(180, 344);
            this.aButtonSelectProfile.Name = "aButtonSelectProfile";
            this.aButtonSelectProfile.Size = new System.Drawing.Size(43, 23);
            this.aButtonSelectProfile.TabIndex = 7;
            this.aButtonSelectProfile.Text = ">>";
            this.aButtonSelectProfile.UseVisualStyleBackColor = true;
            this.aButtonSelectProfile.Click += new System.EventHandler(this.aButtonSelectProfile_Click);
            // 
            // aButtonRemoveProfile
            // 
            this.aButtonRemoveProfile.Location = new System.Drawing.Point(180, 374);
            this.aButtonRemoveProfile.Name = "aButtonRemoveProfile";
            this.aButtonRemoveProfile.Size = new System.Drawing.Size(43, 23);
            this.aButtonRemoveProfile.TabIndex = 8;
            this.aButtonRemoveProfile.Text = "<<";
            this.aButtonRemoveProfile.UseVisualStyleBackColor = true;
            this.aButtonRemoveProfile.Click += new System.EventHandler(this.aButtonRemoveProfile_Click);
            // 
            // aButtonBackupNow
            // 
            this.aButtonBackupNow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.aButtonBackupNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aButtonBackupNow.Location = new System.Drawing.Point(198, 427);
            this.aButtonBackupNow.Name = "aButtonBackupNow";
            this.aButtonBackupNow.Size = new System.Drawing.Size(379, 59);
            this.aButtonBackupNow.TabIndex = 31;
            this.aButtonBackupNow.Text = "Backup Data Now!\r\n";
            this.aButtonBackupNow.UseVisualStyleBackColor = false;
            this.aButtonBackupNow.Click += new System.EventHandler(this.aButtonBackupNow_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 229);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 20);
            this.label1.TabIndex = 17;
            this.label1.Text = "Select which profiles you would like to backup:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(35, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Available Profiles:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(267, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Selected Profiles:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1225, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // filesToolStripMenuItem
            // 
            this.filesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearEverythingToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            this.filesToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.filesToolStripMenuItem.Text = "File";
            // 
            // clearEverythingToolStripMenuItem
            // 
            this.clearEverythingToolStripMenuItem.Name = "clearEverythingToolStripMenuItem";
            this.clearEverythingToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.clearEverythingToolStripMenuItem.Text = "Clear Everything";
            this.clearEverythingToolStripMenuItem.Click += new System.EventHandler(this.clearEverythingToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.advancedViewToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.toolStripMenuItem1.Text = "Tools";
            // 
            // advancedViewToolStripMenuItem
            // 
            this.advancedViewToolStripMenuItem.CheckOnClick = true;
            this.advancedViewToolStripMenuItem.Name = "advancedViewToolStripMenuItem";
            this.advancedViewToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.advancedViewToolStripMenuItem.Text = "Advanced - Tree View";
            this.advancedViewToolStripMenuItem.Click += new System.EventHandler(this.AdvancedViewToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howDoIUseThisToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // howDoIUseThisToolStripMenuItem
            // 
            this.howDoIUseThisToolStripMenuItem.Name = "howDoIUseThisToolStripMenuItem";
            this.howDoIUseThisToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.howDoIUseThisToolStripMenuItem.Text = "How do I use this?";
            this.howDoIUseThisToolStripMenuItem.Click += new System.EventHandler(this.howDoIUseThisToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(101, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(366, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // aButtonFoldersLeft
            // 
            this.aButtonFoldersLeft.Location = new System.Drawing.Point(904, 235);
            this.aButtonFoldersLeft.Name = "aButtonFoldersLeft";
            this.aButtonFoldersLeft.Size = new System.Drawing.Size(31, 23);
            this.aButtonFoldersLeft.TabIndex = 22;
            this.aButtonFoldersLeft.Text = "<<";
            this.aButtonFoldersLeft.UseVisualStyleBackColor = true;
            this.aButtonFoldersLeft.Click += new System.EventHandler(this.aButtonFoldersLeft_Click);
            // 
            // aButtonFoldersRight
            // 
            this.aButtonFoldersRight.Location = new System.Drawing.Point(904, 206);
            this.aButtonFoldersRight.Name = "aButtonFoldersRight";
            this.aButtonFoldersRight.Size = new System.Drawing.Size(31, 23);
            this.aButtonFoldersRight.TabIndex = 21;
            this.aButtonFoldersRight.Text = ">>";
            this.aButtonFoldersRight.UseVisualStyleBackColor = true;
            this.aButtonFoldersRight.Click += new System.EventHandler(this.aButtonFoldersRight_Click);
            // 
            // TestButton
            // 
            this.TestButton.Location = new System.Drawing.Point(490, 568);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(43, 23);
            this.TestButton.TabIndex = 24;
            this.TestButton.TabStop = false;
            this.TestButton.Text = "Test";
            this.TestButton.UseVisualStyleBackColor = true;
            this.TestButton.Visible = false;
            this.TestButton.Click += new System.EventHandler(this.TestButton_Click);
            // 
            // aComboBoxProfiles
            // 
            this.aComboBoxProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aComboBoxProfiles.FormattingEnabled = true;
            this.aComboBoxProfiles.ItemHeight = 13;
            this.aComboBoxProfiles.Location = new System.Drawing.Point(394, 283);
            this.aComboBoxProfiles.Name = "aComboBoxProfiles";
            this.aComboBoxProfiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.aComboBoxProfiles.Size = new System.Drawing.Size(249, 21);
            this.aComboBoxProfiles.TabIndex = 10;
            this.aComboBoxProfiles.SelectionChangeCommitted += new System.EventHandler(this.aComboBoxProfiles_SelectionChangeCommitted);
            this.aComboBoxProfiles.Click += new System.EventHandler(this.aComboBoxProfiles_Click);
            // 
            // aLabelAvailableFolders
            // 
            this.aLabelAvailableFolders.AutoSize = true;
            this.aLabelAvailableFolders.BackColor = System.Drawing.Color.Transparent;
            this.aLabelAvailableFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelAvailableFolders.Location = new System.Drawing.Point(708, 103);
            this.aLabelAvailableFolders.Name = "aLabelAvailableFolders";
            this.aLabelAvailableFolders.Size = new System.Drawing.Size(133, 20);
            this.aLabelAvailableFolders.TabIndex = 29;
            this.aLabelAvailableFolders.Text = "Available Folders:";
            // 
            // aLabelSelectedFolders
            // 
            this.aLabelSelectedFolders.AutoSize = true;
            this.aLabelSelectedFolders.BackColor = System.Drawing.Color.Transparent;
            this.aLabelSelectedFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelSelectedFolders.Location = new System.Drawing.Point(997, 103);
            this.aLabelSelectedFolders.Name = "aLabelSelectedFolders";
            this.aLabelSelectedFolders.Size = new System.Drawing.Size(133, 20);
            this.aLabelSelectedFolders.TabIndex = 30;
            this.aLabelSelectedFolders.Text = "Selected Folders:";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(45, 546);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(600, 19);
            this.progressBar1.TabIndex = 33;
            // 
            // aLabelStatus
            // 
            this.aLabelStatus.AutoEllipsis = true;
            this.aLabelStatus.AutoSize = true;
            this.aLabelStatus.BackColor = System.Drawing.Color.Transparent;
            this.aLabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.aLabelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelStatus.ForeColor = System.Drawing.Color.Black;
            this.aLabelStatus.Location = new System.Drawing.Point(46, 491);
            this.aLabelStatus.MaximumSize = new System.Drawing.Size(600, 22);
            this.aLabelStatus.MinimumSize = new System.Drawing.Size(600, 0);
            this.aLabelStatus.Name = "aLabelStatus";
            this.aLabelStatus.Size = new System.Drawing.Size(600, 22);
            this.aLabelStatus.TabIndex = 34;
            this.aLabelStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.aLabelStatus.UseMnemonic = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // aListBoxExcludedProfiles
            // 
            this.aListBoxExcludedProfiles.FormattingEnabled = true;
            this.aListBoxExcludedProfiles.Location = new System.Drawing.Point(473, 27);
            this.aListBoxExcludedProfiles.Name = "aListBoxExcludedProfiles";
            this.aListBoxExcludedProfiles.Size = new System.Drawing.Size(125, 30);
            this.aListBoxExcludedProfiles.TabIndex = 36;
            this.aListBoxExcludedProfiles.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // aLabelStatusFiles
            // 
            this.aLabelStatusFiles.AutoSize = true;
            this.aLabelStatusFiles.BackColor = System.Drawing.Color.Transparent;
            this.aLabelStatusFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.aLabelStatusFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelStatusFiles.Location = new System.Drawing.Point(46, 519);
            this.aLabelStatusFiles.MaximumSize = new System.Drawing.Size(600, 22);
            this.aLabelStatusFiles.MinimumSize = new System.Drawing.Size(600, 0);
            this.aLabelStatusFiles.Name = "aLabelStatusFiles";
            this.aLabelStatusFiles.Size = new System.Drawing.Size(600, 22);
            this.aLabelStatusFiles.TabIndex = 49;
            this.aLabelStatusFiles.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.aLabelStatusFiles.UseMnemonic = false;
            this.aLabelStatusFiles.MouseHover += new System.EventHandler(this.aLabelStatusFiles_MouseHover);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 594);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1225, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(6, 496);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(34, 13);
            this.textBox1.TabIndex = 51;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Folder:";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(6, 523);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(34, 13);
            this.textBox2.TabIndex = 52;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "File:";
            // 
            // aLabelPercentage
            // 
            this.aLabelPercentage.AutoSize = true;
            this.aLabelPercentage.BackColor = System.Drawing.Color.Transparent;
            this.aLabelPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelPercentage.ForeColor = System.Drawing.Color.Black;
            this.aLabelPercentage.Location = new System.Drawing.Point(310, 566);
            this.aLabelPercentage.MinimumSize = new System.Drawing.Size(20, 0);
            this.aLabelPercentage.Name = "aLabelPercentage";
            this.aLabelPercentage.Size = new System.Drawing.Size(20, 13);
            this.aLabelPercentage.TabIndex = 47;
            this.aLabelPercentage.UseMnemonic = false;
            // 
            // aButtonCancel
            // 
            this.aButtonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.aButtonCancel.Enabled = false;
            this.aButtonCancel.Location = new System.Drawing.Point(582, 427);
            this.aButtonCancel.Name = "aButtonCancel";
            this.aButtonCancel.Size = new System.Drawing.Size(63, 59);
            this.aButtonCancel.TabIndex = 32;
            this.aButtonCancel.Text = "Cancel";
            this.aButtonCancel.UseVisualStyleBackColor = false;
            this.aButtonCancel.Click += new System.EventHandler(this.aButtonCancel_Click);
            // 
            // aLabelAvailableFiles
            // 
            this.aLabelAvailableFiles.AutoSize = true;
            this.aLabelAvailableFiles.BackColor = System.Drawing.Color.Transparent;
            this.aLabelAvailableFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelAvailableFiles.Location = new System.Drawing.Point(711, 355);
            this.aLabelAvailableFiles.Name = "aLabelAvailableFiles";
            this.aLabelAvailableFiles.Size = new System.Drawing.Size(113, 20);
            this.aLabelAvailableFiles.TabIndex = 62;
            this.aLabelAvailableFiles.Text = "Available Files:";
            // 
            // aLabelSelectedFiles
            // 
            this.aLabelSelectedFiles.AutoSize = true;
            this.aLabelSelectedFiles.BackColor = System.Drawing.Color.Transparent;
            this.aLabelSelectedFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelSelectedFiles.Location = new System.Drawing.Point(1000, 355);
            this.aLabelSelectedFiles.Name = "aLabelSelectedFiles";
            this.aLabelSelectedFiles.Size = new System.Drawing.Size(113, 20);
            this.aLabelSelectedFiles.TabIndex = 63;
            this.aLabelSelectedFiles.Text = "Selected Files:";
            // 
            // aLabelSelectFilesFolders
            // 
            this.aLabelSelectFilesFolders.AutoEllipsis = true;
            this.aLabelSelectFilesFolders.AutoSize = true;
            this.aLabelSelectFilesFolders.BackColor = System.Drawing.Color.Transparent;
            this.aLabelSelectFilesFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelSelectFilesFolders.Location = new System.Drawing.Point(442, 260);
            this.aLabelSelectFilesFolders.MaximumSize = new System.Drawing.Size(250, 0);
            this.aLabelSelectFilesFolders.Name = "aLabelSelectFilesFolders";
            this.aLabelSelectFilesFolders.Size = new System.Drawing.Size(148, 20);
            this.aLabelSelectFilesFolders.TabIndex = 64;
            this.aLabelSelectFilesFolders.Text = "Select Files/Folders";
            this.aLabelSelectFilesFolders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aButtonFilesLeft
            // 
            this.aButtonFilesLeft.Location = new System.Drawing.Point(904, 475);
            this.aButtonFilesLeft.Name = "aButtonFilesLeft";
            this.aButtonFilesLeft.Size = new System.Drawing.Size(31, 23);
            this.aButtonFilesLeft.TabIndex = 26;
            this.aButtonFilesLeft.Text = "<<";
            this.aButtonFilesLeft.UseVisualStyleBackColor = true;
            this.aButtonFilesLeft.Click += new System.EventHandler(this.aButtonFilesLeft_Click);
            // 
            // aButtonFilesRight
            // 
            this.aButtonFilesRight.Location = new System.Drawing.Point(904, 446);
            this.aButtonFilesRight.Name = "aButtonFilesRight";
            this.aButtonFilesRight.Size = new System.Drawing.Size(31, 23);
            this.aButtonFilesRight.TabIndex = 25;
            this.aButtonFilesRight.Text = ">>";
            this.aButtonFilesRight.UseVisualStyleBackColor = true;
            this.aButtonFilesRight.Click += new System.EventHandler(this.aButtonFilesRight_Click);
            // 
            // aTextBoxSourceDir
            // 
            this.aTextBoxSourceDir.Location = new System.Drawing.Point(6, 154);
            this.aTextBoxSourceDir.Name = "aTextBoxSourceDir";
            this.aTextBoxSourceDir.Size = new System.Drawing.Size(556, 20);
            this.aTextBoxSourceDir.TabIndex = 1;
            this.aTextBoxSourceDir.Leave += new System.EventHandler(this.aTextBoxSourceDir_Leave);
            // 
            // aLabelDataDestinationHelp
            // 
            this.aLabelDataDestinationHelp.BackColor = System.Drawing.Color.Transparent;
            this.aLabelDataDestinationHelp.Cursor = System.Windows.Forms.Cursors.Help;
            this.aLabelDataDestinationHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.aLabelDataDestinationHelp.Location = new System.Drawing.Point(283, 176);
            this.aLabelDataDestinationHelp.Name = "aLabelDataDestinationHelp";
            this.aLabelDataDestinationHelp.Size = new System.Drawing.Size(22, 13);
            this.aLabelDataDestinationHelp.TabIndex = 75;
            this.aLabelDataDestinationHelp.Text = "(?)";
            this.aLabelDataDestinationHelp.Click += new System.EventHandler(this.aLabelDataDestinationHelp_Click);
            // 
            // aLabelSourceDataHelp
            // 
            this.aLabelSourceDataHelp.BackColor = System.Drawing.Color.Transparent;
            this.aLabelSourceDataHelp.Cursor = System.Windows.Forms.Cursors.Help;
            this.aLabelSourceDataHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.aLabelSourceDataHelp.Location = new System.Drawing.Point(421, 136);
            this.aLabelSourceDataHelp.Name = "aLabelSourceDataHelp";
            this.aLabelSourceDataHelp.Size = new System.Drawing.Size(22, 13);
            this.aLabelSourceDataHelp.TabIndex = 77;
            this.aLabelSourceDataHelp.Text = "(?)";
            this.aLabelSourceDataHelp.Click += new System.EventHandler(this.aLabelSourceDataHelp_Click);
            // 
            // Test2
            // 
            this.Test2.Location = new System.Drawing.Point(539, 568);
            this.Test2.Name = "Test2";
            this.Test2.Size = new System.Drawing.Size(61, 23);
            this.Test2.TabIndex = 80;
            this.Test2.TabStop = false;
            this.Test2.Text = "Test2";
            this.Test2.UseVisualStyleBackColor = true;
            this.Test2.Visible = false;
            this.Test2.Click += new System.EventHandler(this.Test2_Click);
            // 
            // backgroundWorkerDataEstimator
            // 
            this.backgroundWorkerDataEstimator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDataEstimator_DoWork);
            // 
            // aButtonEstimateSelectedDataSize
            // 
            this.aButtonEstimateSelectedDataSize.Location = new System.Drawing.Point(446, 378);
            this.aButtonEstimateSelectedDataSize.Name = "aButtonEstimateSelectedDataSize";
            this.aButtonEstimateSelectedDataSize.Size = new System.Drawing.Size(151, 23);
            this.aButtonEstimateSelectedDataSize.TabIndex = 28;
            this.aButtonEstimateSelectedDataSize.Text = "Estimate Total Data Size";
            this.aButtonEstimateSelectedDataSize.UseVisualStyleBackColor = true;
            this.aButtonEstimateSelectedDataSize.Click += new System.EventHandler(this.aButtonEstimateSelectedDataSize_Click);
            // 
            // aLabelSizeText
            // 
            this.aLabelSizeText.AutoSize = true;
            this.aLabelSizeText.Location = new System.Drawing.Point(466, 404);
            this.aLabelSizeText.Name = "aLabelSizeText";
            this.aLabelSizeText.Size = new System.Drawing.Size(30, 13);
            this.aLabelSizeText.TabIndex = 84;
            this.aLabelSizeText.Text = "Size:";
            // 
            // aLabelSelectedDataSizeData
            // 
            this.aLabelSelectedDataSizeData.AutoSize = true;
            this.aLabelSelectedDataSizeData.Location = new System.Drawing.Point(503, 404);
            this.aLabelSelectedDataSizeData.Name = "aLabelSelectedDataSizeData";
            this.aLabelSelectedDataSizeData.Size = new System.Drawing.Size(0, 13);
            this.aLabelSelectedDataSizeData.TabIndex = 85;
            // 
            // TimerForDataEstimator
            // 
            this.TimerForDataEstimator.Tick += new System.EventHandler(this.TimerForDataEstimator_Tick);
            // 
            // aToolTip1
            // 
            this.aToolTip1.AutoPopDelay = 10000;
            this.aToolTip1.InitialDelay = 500;
            this.aToolTip1.IsBalloon = true;
            this.aToolTip1.ReshowDelay = 100;
            // 
            // aLabelSelectFilesFoldersHelp
            // 
            this.aLabelSelectFilesFoldersHelp.BackColor = System.Drawing.Color.Transparent;
            this.aLabelSelectFilesFoldersHelp.Cursor = System.Windows.Forms.Cursors.Help;
            this.aLabelSelectFilesFoldersHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.aLabelSelectFilesFoldersHelp.Location = new System.Drawing.Point(588, 263);
            this.aLabelSelectFilesFoldersHelp.Name = "aLabelSelectFilesFoldersHelp";
            this.aLabelSelectFilesFoldersHelp.Size = new System.Drawing.Size(22, 13);
            this.aLabelSelectFilesFoldersHelp.TabIndex = 86;
            this.aLabelSelectFilesFoldersHelp.Text = "(?)";
            this.aToolTip1.SetToolTip(this.aLabelSelectFilesFoldersHelp, "You must select every profile from the list at least once\r\notherwise it will not be backed up.");
            // 
            // aButtonLoadData
            // 
            this.aButtonLoadData.BackColor = System.Drawing.Color.Gainsboro;
            this.aButtonLoadData.Location = new System.Drawing.Point(451, 239);
            this.aButtonLoadData.Name = "aButtonLoadData";
            this.aButtonLoadData.Size = new System.Drawing.Size(126, 23);
            this.aButtonLoadData.TabIndex = 10;
            this.aButtonLoadData.Text = "Load Directory Tree ";
            this.aToolTip1.SetToolTip(this.aButtonLoadData, "This may take a moment ");
            this.aButtonLoadData.UseVisualStyleBackColor = false;
            this.aButtonLoadData.Visible = false;
            this.aButtonLoadData.Click += new System.EventHandler(this.AButtonLoadData_Click);
            // 
            // aCheckBoxChromeData
            // 
            this.aCheckBoxChromeData.AutoSize = true;
            this.aCheckBoxChromeData.Enabled = false;
            this.aCheckBoxChromeData.Location = new System.Drawing.Point(21, 14);
            this.aCheckBoxChromeData.Name = "aCheckBoxChromeData";
            this.aCheckBoxChromeData.Size = new System.Drawing.Size(99, 17);
            this.aCheckBoxChromeData.TabIndex = 116;
            this.aCheckBoxChromeData.Text = "Google Chrome";
            this.aCheckBoxChromeData.UseVisualStyleBackColor = true;
            this.aCheckBoxChromeData.CheckStateChanged += new System.EventHandler(this.aCheckBoxChromeData_CheckStateChanged);
            // 
            // aCheckboxShutdown
            // 
            this.aCheckboxShutdown.AutoSize = true;
            this.aCheckboxShutdown.Location = new System.Drawing.Point(45, 463);
            this.aCheckboxShutdown.Name = "aCheckboxShutdown";
            this.aCheckboxShutdown.Size = new System.Drawing.Size(143, 17);
            this.aCheckboxShutdown.TabIndex = 30;
            this.aCheckboxShutdown.Text = "Shutdown on completion";
            this.aCheckboxShutdown.UseVisualStyleBackColor = true;
            // 
            // aCheckboxPlaySound
            // 
            this.aCheckboxPlaySound.AutoSize = true;
            this.aCheckboxPlaySound.Location = new System.Drawing.Point(45, 440);
            this.aCheckboxPlaySound.Name = "aCheckboxPlaySound";
            this.aCheckboxPlaySound.Size = new System.Drawing.Size(147, 17);
            this.aCheckboxPlaySound.TabIndex = 29;
            this.aCheckboxPlaySound.Text = "Play sound on completion";
            this.aCheckboxPlaySound.UseVisualStyleBackColor = true;
            // 
            // aLabelTimeRemaining
            // 
            this.aLabelTimeRemaining.AutoSize = true;
            this.aLabelTimeRemaining.Location = new System.Drawing.Point(300, 577);
            this.aLabelTimeRemaining.MinimumSize = new System.Drawing.Size(50, 0);
            this.aLabelTimeRemaining.Name = "aLabelTimeRemaining";
            this.aLabelTimeRemaining.Size = new System.Drawing.Size(50, 13);
            this.aLabelTimeRemaining.TabIndex = 98;
            // 
            // aTimer3EstimateTimeRemaining
            // 
            this.aTimer3EstimateTimeRemaining.Interval = 2000;
            this.aTimer3EstimateTimeRemaining.Tick += new System.EventHandler(this.aTimer3EstimateTimeRemaining_Tick);
            // 
            // aButtonCustomizeRestore
            // 
            this.aButtonCustomizeRestore.Enabled = false;
            this.aButtonCustomizeRestore.Location = new System.Drawing.Point(34, 21);
            this.aButtonCustomizeRestore.Name = "aButtonCustomizeRestore";
            this.aButtonCustomizeRestore.Size = new System.Drawing.Size(92, 23);
            this.aButtonCustomizeRestore.TabIndex = 12;
            this.aButtonCustomizeRestore.Text = "Customize";
            this.aButtonCustomizeRestore.UseVisualStyleBackColor = true;
            this.aButtonCustomizeRestore.Click += new System.EventHandler(this.aButtonCustomizeRestore_Click);
            // 
            // aGroupBoxAdvancedRestore
            // 
            this.aGroupBoxAdvancedRestore.Controls.Add(this.aCheckBoxAdvancedRestore);
            this.aGroupBoxAdvancedRestore.Controls.Add(this.aButtonCustomizeRestore);
            this.aGroupBoxAdvancedRestore.Controls.Add(this.aPanelCusRestoreButtonRedBorder);
            this.aGroupBoxAdvancedRestore.Location = new System.Drawing.Point(433, 315);
            this.aGroupBoxAdvancedRestore.Name = "aGroupBoxAdvancedRestore";
            this.aGroupBoxAdvancedRestore.Size = new System.Drawing.Size(164, 56);
            this.aGroupBoxAdvancedRestore.TabIndex = 11;
            this.aGroupBoxAdvancedRestore.TabStop = false;
            // 
            // aCheckBoxAdvancedRestore
            // 
            this.aCheckBoxAdvancedRestore.AutoSize = true;
            this.aCheckBoxAdvancedRestore.Location = new System.Drawing.Point(8, -1);
            this.aCheckBoxAdvancedRestore.Name = "aCheckBoxAdvancedRestore";
            this.aCheckBoxAdvancedRestore.Size = new System.Drawing.Size(115, 17);
            this.aCheckBoxAdvancedRestore.TabIndex = 11;
            this.aCheckBoxAdvancedRestore.Text = "Advanced Restore";
            this.aCheckBoxAdvancedRestore.UseVisualStyleBackColor = true;
            this.aCheckBoxAdvancedRestore.CheckStateChanged += new System.EventHandler(this.ACheckBoxAdvancedRestore_CheckStateChanged_1);
            // 
            // aPanelCusRestoreButtonRedBorder
            // 
            this.aPanelCusRestoreButtonRedBorder.BackColor = System.Drawing.Color.Red;
            this.aPanelCusRestoreButtonRedBorder.ForeColor = System.Drawing.Color.Red;
            this.aPanelCusRestoreButtonRedBorder.Location = new System.Drawing.Point(32, 19);
            this.aPanelCusRestoreButtonRedBorder.Name = "aPanelCusRestoreButtonRedBorder";
            this.aPanelCusRestoreButtonRedBorder.Size = new System.Drawing.Size(96, 27);
            this.aPanelCusRestoreButtonRedBorder.TabIndex = 72;
            this.aPanelCusRestoreButtonRedBorder.Visible = false;
            // 
            // aPanelaComboboxProfilesRedBorder
            // 
            this.aPanelaComboboxProfilesRedBorder.BackColor = System.Drawing.Color.Red;
            this.aPanelaComboboxProfilesRedBorder.ForeColor = System.Drawing.Color.Red;
            this.aPanelaComboboxProfilesRedBorder.Location = new System.Drawing.Point(392, 281);
            this.aPanelaComboboxProfilesRedBorder.Name = "aPanelaComboboxProfilesRedBorder";
            this.aPanelaComboboxProfilesRedBorder.Size = new System.Drawing.Size(253, 25);
            this.aPanelaComboboxProfilesRedBorder.TabIndex = 73;
            this.aPanelaComboboxProfilesRedBorder.Visible = false;
            // 
            // aTreeViewData
            // 
            this.aTreeViewData.Location = new System.Drawing.Point(649, 126);
            this.aTreeViewData.Name = "aTreeViewData";
            this.aTreeViewData.Size = new System.Drawing.Size(545, 278);
            this.aTreeViewData.TabIndex = 103;
            this.aTreeViewData.Visible = false;
            this.aTreeViewData.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.aTreeViewData_AfterCheck);
            // 
            // aListBoxLogs
            // 
            this.aListBoxLogs.FormattingEnabled = true;
            this.aListBoxLogs.HorizontalScrollbar = true;
            this.aListBoxLogs.Location = new System.Drawing.Point(648, 430);
            this.aListBoxLogs.Name = "aListBoxLogs";
            this.aListBoxLogs.Size = new System.Drawing.Size(545, 147);
            this.aListBoxLogs.TabIndex = 105;
            this.aListBoxLogs.Visible = false;
            // 
            // aLabelDirectoryTreeLog
            // 
            this.aLabelDirectoryTreeLog.AutoSize = true;
            this.aLabelDirectoryTreeLog.BackColor = System.Drawing.Color.Transparent;
            this.aLabelDirectoryTreeLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelDirectoryTreeLog.Location = new System.Drawing.Point(711, 407);
            this.aLabelDirectoryTreeLog.Name = "aLabelDirectoryTreeLog";
            this.aLabelDirectoryTreeLog.Size = new System.Drawing.Size(143, 20);
            this.aLabelDirectoryTreeLog.TabIndex = 106;
            this.aLabelDirectoryTreeLog.Text = "Directory Tree Log:";
            this.aLabelDirectoryTreeLog.Visible = false;
            // 
            // aListBoxExcludedFiles
            // 
            this.aListBoxExcludedFiles.FormattingEnabled = true;
            this.aListBoxExcludedFiles.Location = new System.Drawing.Point(473, 61);
            this.aListBoxExcludedFiles.Name = "aListBoxExcludedFiles";
            this.aListBoxExcludedFiles.Size = new System.Drawing.Size(125, 30);
            this.aListBoxExcludedFiles.TabIndex = 108;
            this.aListBoxExcludedFiles.Visible = false;
            // 
            // aListBoxExcludedFolders
            // 
            this.aListBoxExcludedFolders.FormattingEnabled = true;
            this.aListBoxExcludedFolders.Location = new System.Drawing.Point(473, 94);
            this.aListBoxExcludedFolders.Name = "aListBoxExcludedFolders";
            this.aListBoxExcludedFolders.Size = new System.Drawing.Size(125, 30);
            this.aListBoxExcludedFolders.TabIndex = 109;
            this.aListBoxExcludedFolders.Visible = false;
            // 
            // aListBoxAvailableFolders
            // 
            this.aListBoxAvailableFolders.FormattingEnabled = true;
            this.aListBoxAvailableFolders.HorizontalScrollbar = true;
            this.aListBoxAvailableFolders.Location = new System.Drawing.Point(650, 126);
            this.aListBoxAvailableFolders.Name = "aListBoxAvailableFolders";
            this.aListBoxAvailableFolders.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxAvailableFolders.Size = new System.Drawing.Size(248, 225);
            this.aListBoxAvailableFolders.TabIndex = 20;
            this.aListBoxAvailableFolders.DoubleClick += new System.EventHandler(this.AListBoxAvailableFolders_DoubleClick_1);
            this.aListBoxAvailableFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aListBoxAvailableFolders_KeyDown);
            this.aListBoxAvailableFolders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aListBoxAvailableFolders_KeyUp);
            // 
            // aListBoxSelectedFolders
            // 
            this.aListBoxSelectedFolders.FormattingEnabled = true;
            this.aListBoxSelectedFolders.HorizontalScrollbar = true;
            this.aListBoxSelectedFolders.Location = new System.Drawing.Point(941, 127);
            this.aListBoxSelectedFolders.Name = "aListBoxSelectedFolders";
            this.aListBoxSelectedFolders.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxSelectedFolders.Size = new System.Drawing.Size(252, 225);
            this.aListBoxSelectedFolders.TabIndex = 23;
            this.aListBoxSelectedFolders.DoubleClick += new System.EventHandler(this.AListBoxSelectedFolders_DoubleClick_1);
            this.aListBoxSelectedFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aListBoxSelectedFolders_KeyDown);
            this.aListBoxSelectedFolders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aListBoxSelectedFolders_KeyUp);
            // 
            // aListBoxAvailableFiles
            // 
            this.aListBoxAvailableFiles.FormattingEnabled = true;
            this.aListBoxAvailableFiles.HorizontalScrollbar = true;
            this.aListBoxAvailableFiles.Location = new System.Drawing.Point(649, 378);
            this.aListBoxAvailableFiles.Name = "aListBoxAvailableFiles";
            this.aListBoxAvailableFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxAvailableFiles.Size = new System.Drawing.Size(249, 199);
            this.aListBoxAvailableFiles.TabIndex = 24;
            this.aListBoxAvailableFiles.DoubleClick += new System.EventHandler(this.AListBoxAvailableFiles_DoubleClick_1);
            this.aListBoxAvailableFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aListBoxAvailableFiles_KeyDown);
            this.aListBoxAvailableFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aListBoxAvailableFiles_KeyUp);
            // 
            // aListBoxSelectedFiles
            // 
            this.aListBoxSelectedFiles.FormattingEnabled = true;
            this.aListBoxSelectedFiles.HorizontalScrollbar = true;
            this.aListBoxSelectedFiles.Location = new System.Drawing.Point(941, 378);
            this.aListBoxSelectedFiles.Name = "aListBoxSelectedFiles";
            this.aListBoxSelectedFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.aListBoxSelectedFiles.Size = new System.Drawing.Size(252, 199);
            this.aListBoxSelectedFiles.TabIndex = 27;
            this.aListBoxSelectedFiles.DoubleClick += new System.EventHandler(this.AListBoxSelectedFiles_DoubleClick_1);
            this.aListBoxSelectedFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aListBoxSelectedFiles_KeyDown);
            this.aListBoxSelectedFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.aListBoxSelectedFiles_KeyUp);
            // 
            // aTextBoxDestinationDir
            // 
            this.aTextBoxDestinationDir.Location = new System.Drawing.Point(6, 193);
            this.aTextBoxDestinationDir.Name = "aTextBoxDestinationDir";
            this.aTextBoxDestinationDir.Size = new System.Drawing.Size(556, 20);
            this.aTextBoxDestinationDir.TabIndex = 2;
            this.aTextBoxDestinationDir.Leave += new System.EventHandler(this.aTextBoxDestinationDir_Leave);
            // 
            // aPictureBoxSourceDirError
            // 
            this.aPictureBoxSourceDirError.BackColor = System.Drawing.Color.Red;
            this.aPictureBoxSourceDirError.Location = new System.Drawing.Point(4, 152);
            this.aPictureBoxSourceDirError.Name = "aPictureBoxSourceDirError";
            this.aPictureBoxSourceDirError.Size = new System.Drawing.Size(560, 24);
            this.aPictureBoxSourceDirError.TabIndex = 114;
            this.aPictureBoxSourceDirError.TabStop = false;
            this.aPictureBoxSourceDirError.Visible = false;
            // 
            // aPictureboxDestinationDirError
            // 
            this.aPictureboxDestinationDirError.BackColor = System.Drawing.Color.Red;
            this.aPictureboxDestinationDirError.Location = new System.Drawing.Point(4, 191);
            this.aPictureboxDestinationDirError.Name = "aPictureboxDestinationDirError";
            this.aPictureboxDestinationDirError.Size = new System.Drawing.Size(560, 24);
            this.aPictureboxDestinationDirError.TabIndex = 115;
            this.aPictureboxDestinationDirError.TabStop = false;
            this.aPictureboxDestinationDirError.Visible = false;
            // 
            // aCheckBoxFirefox
            // 
            this.aCheckBoxFirefox.AutoSize = true;
            this.aCheckBoxFirefox.Enabled = false;
            this.aCheckBoxFirefox.Location = new System.Drawing.Point(21, 30);
            this.aCheckBoxFirefox.Name = "aCheckBoxFirefox";
            this.aCheckBoxFirefox.Size = new System.Drawing.Size(57, 17);
            this.aCheckBoxFirefox.TabIndex = 117;
            this.aCheckBoxFirefox.Text = "Firefox";
            this.aCheckBoxFirefox.UseVisualStyleBackColor = true;
            this.aCheckBoxFirefox.CheckStateChanged += new System.EventHandler(this.aCheckBoxFirefox_CheckStateChanged);
            // 
            // aCheckBoxEdgeClassic
            // 
            this.aCheckBoxEdgeClassic.AutoSize = true;
            this.aCheckBoxEdgeClassic.Enabled = false;
            this.aCheckBoxEdgeClassic.Location = new System.Drawing.Point(21, 46);
            this.aCheckBoxEdgeClassic.Name = "aCheckBoxEdgeClassic";
            this.aCheckBoxEdgeClassic.Size = new System.Drawing.Size(112, 17);
            this.aCheckBoxEdgeClassic.TabIndex = 118;
            this.aCheckBoxEdgeClassic.Text = "MS Edge (Classic)";
            this.aCheckBoxEdgeClassic.UseVisualStyleBackColor = true;
            this.aCheckBoxEdgeClassic.CheckStateChanged += new System.EventHandler(this.aCheckBoxEdgeClassic_CheckStateChanged);
            // 
            // aCheckBoxEdge
            // 
            this.aCheckBoxEdge.AutoSize = true;
            this.aCheckBoxEdge.Enabled = false;
            this.aCheckBoxEdge.Location = new System.Drawing.Point(21, 62);
            this.aCheckBoxEdge.Name = "aCheckBoxEdge";
            this.aCheckBoxEdge.Size = new System.Drawing.Size(70, 17);
            this.aCheckBoxEdge.TabIndex = 119;
            this.aCheckBoxEdge.Text = "MS Edge";
            this.aCheckBoxEdge.UseVisualStyleBackColor = true;
            this.aCheckBoxEdge.CheckStateChanged += new System.EventHandler(this.aCheckBoxEdge_CheckStateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.aCheckBoxEdgeClassic);
            this.groupBox1.Controls.Add(this.aCheckBoxEdge);
            this.groupBox1.Controls.Add(this.aCheckBoxChromeData);
            this.groupBox1.Controls.Add(this.aCheckBoxFirefox);
            this.groupBox1.Location = new System.Drawing.Point(973, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 81);
            this.groupBox1.TabIndex = 120;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Restore Web Browser Data";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1225, 616);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.aTextBoxDestinationDir);
            this.Controls.Add(this.aTextBoxSourceDir);
            this.Controls.Add(this.aListBoxSelectedFiles);
            this.Controls.Add(this.aListBoxAvailableFiles);
            this.Controls.Add(this.aListBoxSelectedFolders);
            this.Controls.Add(this.aListBoxAvailableFolders);
            this.Controls.Add(this.aListBoxExcludedFolders);
            this.Controls.Add(this.aListBoxExcludedFiles);
            this.Controls.Add(this.aLabelDirectoryTreeLog);
            this.Controls.Add(this.aButtonLoadData);
            this.Controls.Add(this.aCheckboxPlaySound);
            this.Controls.Add(this.aCheckboxShutdown);
            this.Controls.Add(this.aLabelSelectFilesFoldersHelp);
            this.Controls.Add(this.aLabelSelectedDataSizeData);
            this.Controls.Add(this.aLabelSizeText);
            this.Controls.Add(this.aButtonEstimateSelectedDataSize);
            this.Controls.Add(this.Test2);
            this.Controls.Add(this.aLabelSourceDataHelp);
            this.Controls.Add(this.aLabelDataDestinationHelp);
            this.Controls.Add(this.aButtonFilesLeft);
            this.Controls.Add(this.aButtonFilesRight);
            this.Controls.Add(this.aLabelSelectFilesFolders);
            this.Controls.Add(this.aLabelSelectedFiles);
            this.Controls.Add(this.aLabelAvailableFiles);
            this.Controls.Add(this.aButtonCancel);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.aLabelStatusFiles);
            this.Controls.Add(this.aLabelPercentage);
            this.Controls.Add(this.aListBoxExcludedProfiles);
            this.Controls.Add(this.aLabelStatus);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.aLabelSelectedFolders);
            this.Controls.Add(this.aLabelAvailableFolders);
            this.Controls.Add(this.aComboBoxProfiles);
            this.Controls.Add(this.aButtonFoldersLeft);
            this.Controls.Add(this.aButtonFoldersRight);
            this.Controls.Add(this.TestButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aButtonBackupNow);
            this.Controls.Add(this.aButtonRemoveProfile);
            this.Controls.Add(this.aButtonSelectProfile);
            this.Controls.Add(this.aListBoxSelectedProfiles);
            this.Controls.Add(this.aListBoxAvailableProfiles);
            this.Controls.Add(this.aButtonLoadProfiles);
            this.Controls.Add(this.aLabelBackupStoreLocation);
            this.Controls.Add(this.aButtonBrowse2);
            this.Controls.Add(this.aLabelOldDataLocation);
            this.Controls.Add(this.aButtonBrowse1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.aLabelTimeRemaining);
            this.Controls.Add(this.aGroupBoxAdvancedRestore);
            this.Controls.Add(this.aPanelaComboboxProfilesRedBorder);
            this.Controls.Add(this.aListBoxLogs);
            this.Controls.Add(this.aTreeViewData);
            this.Controls.Add(this.aPictureBoxSourceDirError);
            this.Controls.Add(this.aPictureboxDestinationDirError);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1241, 655);
            this.MinimumSize = new System.Drawing.Size(641, 348);
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "zennoTra";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.aGroupBoxAdvancedRestore.ResumeLayout(false);
            this.aGroupBoxAdvancedRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureBoxSourceDirError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureboxDestinationDirError)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
