using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CyriLio.BusinessLogic;

namespace CyriLio
{
    /// <summary>
    /// The steps of FMain one page at a time: the FB export file, then the plan, which can also be
    /// created or opened here.
    /// </summary>
    public partial class FWizard : Form
    {
        public FWizard()
        {
            InitializeComponent();

            this.Text = ApplicationHelper.GetApplicationNameAndVersion(Assembly.GetExecutingAssembly().GetName());

            FBFileNameTextBox.Text = FBCsvImport.GetLatestFBCsvFile(ApplicationConfiguration.FBFilePath, ApplicationConfiguration.FBFilePattern);
            MSProjectTimer.Start();
        }

        private void SelectFBFileButton_Click(object sender, EventArgs e)
        {
            FMain.SelectFBFile(FBFileOpenFileDialog, FBFileNameTextBox);
        }

        /// <summary>
        /// Shows the file's age and size, or nothing when it does not exist; Next needs the file.
        /// </summary>
        private void FBFileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            var fileExists = File.Exists(FBFileNameTextBox.Text);
            FBFileAgeLabel.Text = fileExists ? ApplicationHelper.GetFormattedDateTimeDifference(File.GetCreationTimeUtc(FBFileNameTextBox.Text)) : string.Empty;
            FBFileSizeLabel.Text = fileExists ? ApplicationHelper.GetFormattedFileSize(new FileInfo(FBFileNameTextBox.Text).Length) : string.Empty;
            NextButton.Enabled = fileExists;
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            StepsWizardControl.SelectedTab = MSProjectPage;
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            StepsWizardControl.SelectedTab = FBExportFilePage;
        }

        private void NewMSProjectButton_Click(object sender, EventArgs e)
        {
            MSProjectProxy.CreateNewMSProject();
        }

        private void OpenMSProjectButton_Click(object sender, EventArgs e)
        {
            MSProjectProxy.OpenMSProject();
        }

        private void SynchronizeButton_Click(object sender, EventArgs e)
        {
            FMain.Synchronize(this, MSProjectTimer, FBFileNameTextBox.Text);
        }

        private void MSProjectTimer_Tick(object sender, EventArgs e)
        {
            // Update file name textbox with active MS Project file name
            MSProjectFileNameTextBox.Text = MSProjectProxy.ActiveProjectFullName;
            SynchronizeButton.Enabled = !string.IsNullOrEmpty(MSProjectFileNameTextBox.Text);
        }
    }
}
