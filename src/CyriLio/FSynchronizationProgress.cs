/*
 * Modal dialog that runs one synchronization on a BackgroundWorker: it reads the external tasks
 * from the CSV file, hands them to a TaskSynchronizer bound to the active MS Project, then writes
 * the differences to a temporary text file and opens it. Progress from the worker, and relayed
 * from the synchronizer, reaches the UI thread to drive the bar, label and debug log, while a 300
 * ms timer shows elapsed time. Cancel is honoured only between stages, and the form closes itself
 * when the worker finishes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using CyriLio.BusinessLogic;
using log4net;

namespace CyriLio
{
    public partial class FSynchronizationProgress : Form
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(FSynchronizationProgress));
        /// <summary>
        /// Set once in the constructor and read by DoWork on the worker thread.
        /// </summary>
        private string FBFileName { get; set; }
        private DateTime OperationStart { get; set; }
        public TaskSynchronizer TaskSynchronizer { get; set; }
        
        /// <summary>
        /// The synchronizer wraps whichever project is active at construction; FProgress_Load
        /// checks again for an active project before starting any work.
        /// </summary>
        public FSynchronizationProgress(string fbFileName)
        {
            InitializeComponent();

            FBFileName = fbFileName;

            // The class which will do the actual work, report progress and maintain result
            TaskSynchronizer = new TaskSynchronizer(new MSProjectProxy(MSProjectProxy.ActiveProject));

            // Register for progress changed event
            TaskSynchronizer.ProgressChanged += taskSynchronizer_ProgressChanged;
        }

        private void FProgress_Load(object sender, EventArgs e)
        {
            if (MSProjectProxy.ActiveProject != null)
            {
                // Using UTC on both ends keeps the elapsed time free of local clock changes such
                // as daylight saving.
                OperationStart = DateTime.UtcNow;
                OperationDurationUpdaterTimer.Start();
                SynchronizeBackgroundWorker.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("There is no MS Project opened. Please open a MS Project file first.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closing here ends ShowDialog at once, without starting the worker.
                Close();
            }
        }

        private void SynchronizeBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Import FB values from CSV to dictionary
            SynchronizeBackgroundWorker.ReportProgress(0, "Reading external tasks from CSV");
            IDictionary<string, ExternalTask> externalTasks;

            using (var fbCsvImport = new FBCsvImport(FBFileName))
            {
                // The CSV read runs to the end even if Cancel was pressed meanwhile; cancellation
                // is only checked afterwards.
                externalTasks = fbCsvImport.ReadExternalTasksFromCsv();
            }

            // Check if user doesn't want to cancel this operation
            if (!SynchronizeBackgroundWorker.CancellationPending)
            {
                // Synchronize values between MS Project and CSV file
                TaskSynchronizer.ProgressMin = 20;
                // The synchronizer is given the 20–95 span, leaving 0 for the CSV read and 95–100
                // for writing the report.
                TaskSynchronizer.ProgressMax = 95;
                var taskDifferences = TaskSynchronizer.Synchronize(externalTasks);

                // Check if user doesn't want to cancel this operation
                if (!SynchronizeBackgroundWorker.CancellationPending)
                {
                    // Display found task differences
                    SynchronizeBackgroundWorker.ReportProgress(95, "Displaying task differences");
                    ShowDifferences(taskDifferences);
                }
            }

            // Setting e.Cancel makes RunWorkerCompleted see Cancelled and show the cancel notice.
            if (SynchronizeBackgroundWorker.CancellationPending)
            {
                e.Cancel = true;
            }

            // Reported also after a cancel, so the bar ends full.
            SynchronizeBackgroundWorker.ReportProgress(100, "Finished");
        }

        void taskSynchronizer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Relaying through the worker moves the synchronizer's updates onto the UI thread;
            // UserState must not be null here or in the handler below.
            SynchronizeBackgroundWorker.ReportProgress(e.ProgressPercentage, e.UserState.ToString());
        }

        private void SynchronizeBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var userState = e.UserState.ToString();
            // Compared before the label is overwritten, so only a change of message text is
            // logged, not every percentage step.
            if (ProgressLabel.Text != userState)
            {
                Logger.DebugFormat("Synchronization ({0}%) - {1}", e.ProgressPercentage, userState);
            }

            // Percentages must stay within 0–100, the bar's default range, or setting Value
            // throws.
            ProgressBar.Value = e.ProgressPercentage;
            ProgressLabel.Text = userState;
        }

        private void SynchronizeBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OperationDurationUpdaterTimer.Stop();
            if (e.Error != null)
            {
                Logger.Error(e.Error.Message, e.Error);
                MessageBox.Show(e.Error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (e.Cancelled)
            {
                MessageBox.Show("Operation was canceled", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Closing ends ShowDialog in FMain.Synchronize, which then re-enables the main window.
            Close();
        }

        private void CancelOperationButton_Click(object sender, EventArgs e)
        {
            // Cancel background operation and the task synchronizer
            SynchronizeBackgroundWorker.CancelAsync();
            // CancelAsync only raises CancellationPending for DoWork to read between stages, so
            // the synchronizer is also told to stop during its own stage.
            TaskSynchronizer.Cancel();
            CancelOperationButton.Enabled = false;
        }

        /// <summary>
        /// hh is the hours component, so 75 seconds shows 00:01:15 and a run past 24 hours starts
        /// again at 00.
        /// </summary>
        private void OperationDurationUpdaterTimer_Tick(object sender, EventArgs e)
        {
            // Show elapsed time of the running operation
            OperationDurationLabel.Text = (DateTime.UtcNow - OperationStart).ToString("hh\\:mm\\:ss");
        }

        /// <summary>
        /// Create a temporary file and save differences in it.
        /// Then open this file with default application
        /// </summary>
        /// <param name="taskDifferences">List of differences</param>
        private static void ShowDifferences(IList<TaskDifference> taskDifferences)
        {
            // GetTempFileName creates an empty .tmp file; it is removed and .txt appended so the
            // default application is chosen by extension, e.g. tmpAB12.tmp becomes
            // tmpAB12.tmp.txt.
            string filePath = Path.GetTempFileName();
            File.Delete(filePath);
            filePath += ".txt";
            // The writer is disposed before the file is opened, so its contents are flushed first;
            // sections follow the fixed order below, not the order of the list.
            using (var tempFileHandler = new StreamWriter(filePath))
            {
                // Completed
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.Completed);

                // Remaining
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.RemainingWork);

                // Milestone
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.Milestone);

                // Resource
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.Resource);

                // Priority
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.Priority);

                // Name
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.Name);

                // Deleted
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.DeletedTask);

                // New
                SaveDifferencesIntoFile(tempFileHandler, taskDifferences, TaskDifferenceType.NewTask);
            }

            // Mono cannot open a document through Process.Start on Unix, so xdg-open is asked to.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + filePath + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start(filePath);
            }
        }

        /// <summary>
        /// taskDifferences must be a List&lt;TaskDifference&gt; at runtime, otherwise the cast
        /// throws InvalidCastException.
        /// </summary>
        private static void SaveDifferencesIntoFile(StreamWriter tempFileHandler, IList<TaskDifference> taskDifferences, TaskDifferenceType taskDifferenceType)
        {
            // Get filtered task difference list
            var taskDifferencesFiltered = ((List<TaskDifference>)taskDifferences).FindAll(td => td.DifferenceType.Equals(taskDifferenceType));
            // A type with no entries writes nothing, not even its heading.
            if (taskDifferencesFiltered != null && taskDifferencesFiltered.Count > 0)
            {
                // The heading is the enum name upper-cased, e.g. RemainingWork gives
                // REMAININGWORK.
                tempFileHandler.WriteLine(taskDifferenceType.ToString().ToUpperInvariant());

                // Save also task name
                foreach (var taskDifference in taskDifferencesFiltered)
                {
                    tempFileHandler.WriteLine("\t{0}", taskDifference.TaskDescription);
                    // New and deleted tasks get only their description line; other types add the
                    // MS Project and external values, e.g. an indented "8 <> 5".
                    if (taskDifferenceType != TaskDifferenceType.NewTask && taskDifferenceType != TaskDifferenceType.DeletedTask)
                    {
                        tempFileHandler.WriteLine("\t\t{0} <> {1}", taskDifference.MSProjectValue, taskDifference.ExternalValue);
                    }
                }

                tempFileHandler.WriteLine(string.Empty);
            }
        }
    }
}
