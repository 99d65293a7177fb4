/*
 * Wraps an automated Microsoft Project application for the rest of the program. Static members
 * share one lazily created Application object, which is retried on COM failure and cleared after a
 * later COM error so it is recreated. They use it to check for installation, read the active
 * project, build a new project with a prepared Entry table, or open one through the file dialog.
 * Instances wrap one project document and act on its task sheet: outline expansion, selection,
 * font colors and new tasks. The save and restore methods are paired through the MSProjectState
 * property.
 */
using System;
using log4net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Reflection;
using Microsoft.Office.Interop.MSProject;

namespace CyriLio.BusinessLogic
{
    public class MSProjectProxy
    {
        /// <summary>
        /// Creates a separate Application just to see whether creation succeeds; that object is not
        /// kept in the shared field. Only a COMException counts as not installed, and any other
        /// exception propagates.
        /// </summary>
        public static bool IsMSProjectInstalled
        {
            get
            {
                try
                {
                    Logger.Debug("IsMSProjectInstalled - Creating Microsoft.Office.Interop.MSProject.Application");
                    Microsoft.Office.Interop.MSProject.Application app = new Microsoft.Office.Interop.MSProject.Application();
                    Logger.Debug("IsMSProjectInstalled - Microsoft.Office.Interop.MSProject.Application succesfully created");
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    Logger.Warn("IsMSProjectInstalled - Caught COMException", e);
                    return false;
                }

                return true;
            }
        }

        // Start of Static Members

        // Logger
        private static readonly ILog Logger = LogManager.GetLogger(typeof(MSProjectProxy));
        
        // Singleton instance of MS Project application
        private static Microsoft.Office.Interop.MSProject.Application _MSProjectApplication = null;

        // Singleton instance of MS Project application
        private static Microsoft.Office.Interop.MSProject.Application MSProjectApplication
        {
            get
            {
                // Up to three attempts are made, with waits of 500, 1000 and 2000 ms after the
                // failures. If all three fail, null is returned and the next read starts the
                // attempts again.
                if (_MSProjectApplication == null)
                {
                    int i = 1;
                    int interval = 500;

                    while (i <= 3)
                    {
                        try
                        {
                            Logger.Info("Creating Microsoft.Office.Interop.MSProject.Application");
                            _MSProjectApplication = new Microsoft.Office.Interop.MSProject.Application();
                            return _MSProjectApplication;
                        }
                        catch (COMException)
                        {
                            Logger.DebugFormat("Exception in MSProjectApplication, try number {0}, waiting {1}ms", i, interval);
                            Thread.Sleep(interval);
                            interval *= 2;
                            ++i;
                        }
                    }
                }

                return _MSProjectApplication;
            }
        }

        // Returns the first active project document or NULL
        public static Microsoft.Office.Interop.MSProject._IProjectDoc ActiveProject
        {
            get
            {
                Microsoft.Office.Interop.MSProject._IProjectDoc msProject = null;

                try
                {
                    // The null-conditional gives null when the application could not be created.
                    // On a COMException the shared application is dropped so the next access
                    // builds a new one, and null is returned.
                    msProject = MSProjectApplication?.ActiveProject;
                }
                catch (COMException)
                {
                    RefreshMSProjectApplication();
                }

                return msProject;
            }
        }

        public static string ActiveProjectFullName
        {
            get
            {
                try
                {
                    // Gives an empty string both when there is no active project and when reading
                    // the name fails with a COM error.
                    return ActiveProject == null ? String.Empty : ActiveProject.FullName;
                }
                catch(COMException e)
                {
                    Logger.Warn("COMException in ActiveProjectFullName", e);
                    RefreshMSProjectApplication();
                }

                return String.Empty;
            }
        }

        private static void RefreshMSProjectApplication()
        {
            // Only clears the reference, so the next read of MSProjectApplication runs the
            // creation loop again.
            _MSProjectApplication = null;
        }

        public static bool CreateNewMSProject()
        {
            bool success;

            // The column setup below runs only when FileNew reports success. Otherwise false is
            // returned and the application is not made visible.
            success = MSProjectApplication.FileNew();

            if (success)
            {
                // Delete Duration column
                DeleteColumn("Duration");

                // FBID
                AddColumn(1, "Text1", "Case#", 8);

                // Work
                AddColumn(3, "Work", "", 8);

                // Remaining Work
                AddColumn(4, "Remaining Work", "", 8);

                // Milestone
                AddColumn(9, "Text2", "Milestone", 10);

                // Priority
                AddColumn(10, "Priority", "", 5);

                // Ignore
                AddColumn(11, "Flag1", "Ignore", 5);

                // Selects the Indicators field of the first row, so the new sheet opens with the
                // selection at the top.
                MSProjectApplication.SelectTaskField(1, "Indicators", false);

                MSProjectApplication.Visible = true;
                return true;
            }
           
            return false;
        }

        public static bool OpenMSProject()
        {
            // The application is made visible before FileOpenEx shows its dialog.
            MSProjectApplication.Visible = true;
            return MSProjectApplication.FileOpenEx(); // Open file select window
        }

        private static void AddColumn(int columnPosition, string fieldName, string title, int width)
        {
            object newName = "";
            object showInMenu = true;
            object lockFirstColumn = true;
            object dateFormat = 255;
            object rowHeight = 1;

            // Arguments are passed by position, with Type.Missing leaving the unused optional ones
            // at their defaults. The new field goes in at columnPosition of the task table named
            // "&Entry".
            MSProjectApplication.TableEditEx("&Entry", true, Type.Missing, Type.Missing, newName, Type.Missing, fieldName, title, width, Type.Missing, showInMenu, lockFirstColumn, dateFormat, rowHeight, columnPosition, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Reapplies the Entry table so that the edited column layout shows in the current
            // view.
            MSProjectApplication.TableApply("&Entry");
        }

        private static void DeleteColumn(string fieldName)
        {
            // Deletion works on the current selection, so the column has to be selected first.
            MSProjectApplication.SelectTaskColumn(fieldName);
            MSProjectApplication.ColumnDelete();
        }

        /// <summary>
        /// Stays null until SaveStateAndPrepareForSynchronization runs, and
        /// RestoreStateAfterSynchronization checks for that.
        /// </summary>
        private MSProjectState MSProjectState { get; set; }
        private Microsoft.Office.Interop.MSProject._IProjectDoc MSProject { get; set; }

        public MSProjectProxy(Microsoft.Office.Interop.MSProject._IProjectDoc msProject)
        {
            this.MSProject = msProject;
        }

        public void ExpandAllSubtasks()
        {
            // The Tasks collection is indexed from 1, so an empty project is skipped before
            // Tasks[1] is read.
            if (MSProject.Tasks.Count > 0)
            {
                MSProject.Tasks[1].OutlineShowAllTasks();
            }
        }

        public void CollapseSubtasksNotInProgress()
        {
            foreach(Task task in this.Tasks)
            {
                // Collapses summary tasks whose work is either not started (0 or below) or
                // finished (100 or above). A task at 40 percent stays expanded.
                if(task.OutlineChildren.Count > 0 && (task.PercentWorkComplete <= 0 || task.PercentWorkComplete >= 100))
                {
                    task.OutlineHideSubTasks();
                }
            }
        }

        public void GoToFirstUnfinishedTask()
        {
            MSTaskProxy proxy;
            
            foreach(Task task in Tasks)
            {
                proxy = new MSTaskProxy(task);
                // Stops at the first task in collection order that is neither completed nor
                // ignored. If every task is one or the other, the selection stays where it was.
                if(!proxy.Completed && !proxy.IgnoreForComparison)
                {
                    MSProject.Application.EditGoTo(proxy.Id);
                    break;
                }
            }
        }

        public void ChangeSheetCellColor(int color)
        {
            MSProject.Application.SelectSheet();
            // Font32Ex colors the current selection, so selecting the whole sheet first recolors
            // every cell.
            MSProject.Application.Font32Ex(Color: color);
        }

        public void ChangeRowCellColor(int[] rows, int color)
        {
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    // Each entry is used as a task Id. The row is reached with EditGoTo and then
                    // selected whole before its font color is set.
                    MSProject.Application.EditGoTo(row);                    
                    MSProject.Application.SelectRow(0, true);
                    MSProject.Application.Font32Ex(Color: color);
                }
            }
        }

        public bool ChangeCellCellColor(int row, string columnName, int color)
        {
            try
            {
                MSProject.Application.EditGoTo(row);
                // A row offset of 0 selects the named field in the row that EditGoTo just moved
                // to.
                MSProject.Application.SelectTaskField(0, columnName, true);
            }
            catch (COMException e)
            {
                // Error 1101, in the low word of the HRESULT, is treated as "column not shown in
                // the current view". The caller gets false instead of an exception. Any other COM
                // error is rethrown.
                if ((e.ErrorCode & 0xFFFF) == 1101)
                {
                    Logger.DebugFormat("ChangeCellCellColor() - Column {0} is not visible in the MS Project", columnName);
                    return false;
                }

                throw;
            }

            // Runs only when both selection steps succeeded, so only the chosen cell is recolored.
            MSProject.Application.Font32Ex(Color: color);

            return true;
        }

        public Tasks Tasks
        {
            get
            {
                return MSProject.Tasks;
            }
        }

        public MSTaskProxy AddTask(ExternalTask externalTask)
        {
            if (externalTask == null)
            {
                // Rejected before any task is added to the project, so a null argument leaves the
                // project unchanged.
                throw new ArgumentNullException("externalTask");
            }

            // Adds a task named after the external task to the project's task collection and
            // returns it wrapped together with that external task.
            return new MSTaskProxy(MSProject.Tasks.Add(externalTask.Name), externalTask);
        }

        internal void SaveStateAndPrepareForSynchronization()
        {
            // Disable screen updating
            MSProject.Application.ScreenUpdating = false;

            // The snapshot is taken before grouping, filter and leveling are changed below, so it
            // holds the user's original settings.
            MSProjectState = new MSProjectState
            {
                CurrentGroup = MSProject.CurrentGroup,
                CurrentFilter = MSProject.CurrentFilter,
                AutoLevel = MSProject.Application.AutoLevel
            };

            // Disable automatic task leveling
            MSProject.Application.AutoLevel = false;

            // Remove grouping
            MSProject.Application.GroupApply("No Group");

            // Show all tasks
            MSProject.Application.FilterApply("All Tasks");
        }

        internal void RestoreStateAfterSynchronization()
        {
            if (MSProjectState != null)
            {
                MSProject.Application.GroupApply(MSProjectState.CurrentGroup);
                MSProject.Application.FilterApply(MSProjectState.CurrentFilter);
                MSProject.Application.AutoLevel = MSProjectState.AutoLevel;
           
            }

            // Runs even when no state was saved, so screen updating is turned back on in either
            // case.
            MSProject.Application.ScreenUpdating = true;
        }
    }
}
