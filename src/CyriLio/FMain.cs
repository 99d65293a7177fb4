/*
 * Main window where the user picks an exported CSV file while a one-second timer keeps showing the
 * active MS Project file name. The Synchronize button is enabled only when the CSV file exists and
 * a project name is shown. Synchronizing disables this window and its timer, runs the modal
 * progress dialog, then re-enables both. ApplicationConfiguration.FBFilePath is the start folder
 * for the picker and for the startup search for the latest export, and it is updated with the
 * folder of each chosen file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CyriLio.BusinessLogic;

namespace CyriLio
{
    public partial class FMain : Form
    {
        public FMain()
        {
            InitializeComponent();

            this.Text = ApplicationHelper.GetApplicationNameAndVersion(Assembly.GetExecutingAssembly().GetName());

            // Fill control with sensible values
            FBFileNameTextBox.Text = FBCsvImport.GetLatestFBCsvFile(ApplicationConfiguration.FBFilePath, ApplicationConfiguration.FBFilePattern);
            // Polling starts only after the CSV box is filled; each tick refreshes the project
            // name and the button state.
            MSProjectTimer.Start();
        }

        private void SelectFBFileButton_Click(object sender, EventArgs e)
        {
            SelectFBFile(FBFileOpenFileDialog, FBFileNameTextBox);
        }

        /// <summary>
        /// The dialog opens in the folder of the current file name when that folder exists,
        /// otherwise in the configured folder; e.g. C:\exports\Filter1.csv with an existing
        /// C:\exports starts there.
        /// </summary>
        internal static void SelectFBFile(OpenFileDialog fbFileOpenFileDialog, TextBox fbFileNameTextBox)
        {
            // If file name is empty check target directory property
            if (!string.IsNullOrEmpty(fbFileNameTextBox.Text))
            {
                // Check the target directory for existance
                var fileInfo = new FileInfo(fbFileNameTextBox.Text);
                if (Directory.Exists(fileInfo.DirectoryName))
                {
                    fbFileOpenFileDialog.InitialDirectory = fileInfo.DirectoryName;
                }
                else
                {
                    fbFileOpenFileDialog.InitialDirectory = ApplicationConfiguration.FBFilePath;
                }
            }
            else
            {
                fbFileOpenFileDialog.InitialDirectory = ApplicationConfiguration.FBFilePath;
            }

            // Check if user doesn't cancel selection
            if (fbFileOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the text raises TextChanged, which re-evaluates the Synchronize button.
                fbFileNameTextBox.Text = fbFileOpenFileDialog.FileName;

                // Set target directory
                var fileInfo = new FileInfo(fbFileNameTextBox.Text);
                if (Directory.Exists(fileInfo.DirectoryName))
                {
                    ApplicationConfiguration.FBFilePath = fileInfo.DirectoryName;
                }
            }
        }

        private void SynchronizeButton_Click(object sender, EventArgs e)
        {
            Synchronize(this, MSProjectTimer, FBFileNameTextBox.Text);
        }

        internal static void Synchronize(Form owner, Timer msProjectTimer, string fbFileName)
        {
            // The timer is paused so no refresh runs while the dialog is open; ShowDialog blocks
            // until the progress form closes itself.
            msProjectTimer.Enabled = false;
            owner.Enabled = false;
            using (var fProgress = new FSynchronizationProgress(fbFileName))
            {
                fProgress.ShowDialog(owner);
            }

            owner.Enabled = true;
            msProjectTimer.Enabled = true;
        }

        private void MSProjectTimer_Tick(object sender, EventArgs e)
        {
            RefreshMSProject();
        }
        
        private void FBFileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            SetSynchronizeButtonEnabled();
        }
        
        private void RefreshMSProject()
        {
            // Update file name textbox with active MS Project file name
            MSProjectFileNameTextBox.Text = MSProjectProxy.ActiveProjectFullName;
            SetSynchronizeButtonEnabled();
        }
        
        /// <summary>
        /// File.Exists returns false for an empty or malformed path instead of throwing, so any
        /// text typed by hand is tolerated.
        /// </summary>
        private void SetSynchronizeButtonEnabled()
        {
            // if FB and MS Project file is specified then enable the Synchronize button
            SynchronizeButton.Enabled = File.Exists(FBFileNameTextBox.Text) &&
                !string.IsNullOrEmpty(MSProjectFileNameTextBox.Text);
        }
    }
}
