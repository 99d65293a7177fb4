using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Interop.MSProject;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace CyriLio.BusinessLogic
{
    /// <summary>
    /// Runs one comparison pass against the open plan through the proxy; Cancel may be called while
    /// a pass runs and each stage checks the flag before starting.
    /// </summary>
    public class TaskSynchronizer
    {
        public event ProgressChangedEventHandler ProgressChanged;

        private void ReportProgress(int progressPercentage, object userState)
        {
            if (this.ProgressChanged != null)
            {
                // Scales the local percentage onto the ProgressMin..ProgressMax span, e.g. 70 with
                // min 20 and max 70 reports 20 + 35 = 55.
                var progressPercentageOffset = ProgressMin + (int)(((double)progressPercentage * (ProgressMax - ProgressMin)) / 100);
                var args = new ProgressChangedEventArgs(progressPercentageOffset, userState);
                this.ProgressChanged(this, args);
            }
        }

        /// <summary>
        /// Never reset once set, so a cancelled instance skips every later stage of any further
        /// Synchronize call.
        /// </summary>
        private bool CancellationPending { get; set; }

        private MSProjectProxy MSProjectProxy { get; set; }

        /// <summary>
        /// Gets or sets the progress min.
        /// </summary>
        /// <value>
        /// The progress min.
        /// </value>
        public int ProgressMin { get; set; }

        /// <summary>
        /// Gets or sets the progress max.
        /// </summary>
        /// <value>
        /// The progress max.
        /// </value>
        public int ProgressMax { get; set; }

        public TaskSynchronizer(MSProjectProxy msProjectProxy)
        {
            this.CancellationPending = false;
            this.MSProjectProxy = msProjectProxy;
        }

        /// <summary>
        /// Only sets a flag; the current COM call finishes and the pass stops at the next check.
        /// </summary>
        public void Cancel()
        {
            this.CancellationPending = true;
        }

        /// <summary>
        /// Save and restore always run, even when cancelled or when a step throws, so the user's
        /// grouping and filters come back. On cancellation the list holds only what was found
        /// before it.
        /// </summary>
        public IList<TaskDifference> Synchronize(IDictionary<string, ExternalTask> externalTasks)
        {
            var taskDifferences = new List<TaskDifference>();

            // Save MS Project state and modify grouping and filters 
            MSProjectProxy.SaveStateAndPrepareForSynchronization();

            try
            {
                if (!this.CancellationPending)
                {
                    ReportProgress(5, "Expanding all subtasks in MS Project");
                    this.MSProjectProxy.ExpandAllSubtasks();
                }

                if (!this.CancellationPending)
                {
                    ReportProgress(10, "Removing previous highlighting");
                    RemoveDifferencesHighlighting();
                }

                if (!this.CancellationPending)
                {
                    ReportProgress(15, "Comparing external tasks with tasks in MS Project");
                    // Runs after the old highlighting is cleared, because this call itself colours
                    // completed and ignored rows.
                    taskDifferences = GetTaskDifferences(externalTasks);
                }

                if (!this.CancellationPending)
                {
                    ReportProgress(70, "Highlighting task differences");
                    HighlightTaskDifferences(taskDifferences);
                }

                if (!this.CancellationPending)
                {
                    ReportProgress(80, "Collapsing subtasks");
                    this.MSProjectProxy.CollapseSubtasksNotInProgress();
                }

                if (!this.CancellationPending)
                {
                    ReportProgress(90, "Going to first unfinished task");
                    this.MSProjectProxy.GoToFirstUnfinishedTask();
                }
            }
            finally
            {
                // Restore MS Project state
                MSProjectProxy.RestoreStateAfterSynchronization();
            }

            return taskDifferences;
        }

        /// <summary>
        /// Marks every matched external task as not new, so the second loop adds only unmatched,
        /// unfinished ones. Both the row id lists and the differences hold Project task ids.
        /// </summary>
        internal List<TaskDifference> GetTaskDifferences(IDictionary<string, ExternalTask> externalTasks)
        {
            var taskDifferences = new List<TaskDifference>();
            var ignoredTasks = new List<int>();
            var completedTasks = new List<int>();

            // Go through the existing tasks in the MS Project
            foreach (Task task in this.MSProjectProxy.Tasks)
            {
                // Check for cancellation pending
                if (this.CancellationPending)
                    break;

                var msProjectTask = new MSTaskProxy(task);
                // Ignored wins over completed, so a row is coloured at most one of the two ways.
                if (msProjectTask.IgnoreForComparison)
                {
                    ignoredTasks.Add(msProjectTask.Id);
                }
                else if (msProjectTask.Completed)
                {
                    completedTasks.Add(msProjectTask.Id);
                }

                // Ignore tasks that don't have an external link
                if (msProjectTask.IsExternalTask)
                {
                    ExternalTask externalTask;
                    if (externalTasks.TryGetValue(msProjectTask.TaskNumber, out externalTask))
                    {
                        // Set the new task falg to false, since it exists in both MS Project and the external tasks
                        if (!(msProjectTask.Completed && msProjectTask.Completed != externalTask.Completed))
                        {
                            externalTask.NewTask = false;
                            if (!msProjectTask.IgnoreForComparison)
                            {
                                taskDifferences.AddRange(msProjectTask.GetTaskDifferences(externalTask));
                            }
                        }
                    }
                    else
                    {
                        // no longer in the external tasks
                        taskDifferences.Add(new TaskDifference(msProjectTask.Id, msProjectTask.TaskDescription,
                                                               TaskDifferenceType.DeletedTask));
                    }
                }
            }


            // Higlight the completed 
            HighlightCompletedTask(completedTasks.ToArray());
            // Applied after the completed colour, which matters only if a row is in both lists,
            // and the code keeps them apart.
            HighlightIgnoredTask(ignoredTasks.ToArray());

            // Go through all the external task that don't already exist in MS Project
            foreach (ExternalTask externalTask in externalTasks.Values)
            {
                // Check for cancellation pending
                if (this.CancellationPending)
                    break;

                // Create a new task
                if (externalTask.NewTask)
                {
                    // Finished external tasks with no matching plan row are skipped rather than
                    // added.
                    if (!externalTask.Completed)
                    {
                        // New rows are appended while enumerating the export, after the plan loop
                        // has ended, so they are never compared in this pass.
                        var msTaskProxy = this.MSProjectProxy.AddTask(externalTask);

                        // Register new task
                        taskDifferences.Add(new TaskDifference(msTaskProxy.Id, msTaskProxy.TaskDescription,
                                                               TaskDifferenceType.NewTask));
                    }

                }
            }

            return taskDifferences;
        }

        /// <summary>
        /// Removes highlighting from differences row cells.
        /// </summary>
        public void RemoveDifferencesHighlighting()
        {
            // Passes the fixed value used for clearing cell colours across the sheet.
            this.MSProjectProxy.ChangeSheetCellColor(-16777216);
        }

        /// <summary>
        /// Highlights ignored task rows.
        /// </summary>
        public void HighlightIgnoredTask(int[] rows)
        {
            this.MSProjectProxy.ChangeRowCellColor(rows, 9944516);
        }

        /// <summary>
        /// Highlights completed task rows with a grey colour.
        /// </summary>
        public void HighlightCompletedTask(int[] rows)
        {
            this.MSProjectProxy.ChangeRowCellColor(rows, 14211288);
        }

        /// <summary>
        /// Highlights task differences.
        /// </summary>
        /// <param name="taskDifferences">The task differences.</param>
        public void HighlightTaskDifferences(IList<TaskDifference> taskDifferences)
        {
            // Null is rejected, but an empty list simply colours nothing.
            if (taskDifferences == null)
                throw new ArgumentNullException("taskDifferences");

            foreach (TaskDifference taskDifference in taskDifferences)
            {
                // Check for cancellation pending
                if (this.CancellationPending)
                    break;

                // Make the changes in MS Project
                this.MSProjectProxy.ChangeCellCellColor(taskDifference.TaskId, taskDifference.MSProjectColumnName,
                                                        9421050);
            }
        }
    }
}
