// Stand-in for Microsoft Project, which cannot run here: the application that the tool drives.
// It holds the open plans, the active plan and its selection in memory; plans are CSV files
// (see ProjectClass).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.MSProject
{
    public class ApplicationClass : Application
    {
        // Every instance reaches the one running application, so the state is shared.
        private static readonly List<ProjectClass> OpenPlans = new List<ProjectClass>();
        private static ProjectClass _activeProject;
        private static bool _started;
        private static int _newPlanCount;
        private static bool _visible;
        private static bool _autoLevel = true;
        private static bool _screenUpdating = true;

        public ApplicationClass()
        {
            if (!_started)
            {
                // A plan the user opened before the tool started.
                _started = true;
                var plan = Environment.GetEnvironmentVariable("MSPROJECT_PLAN");
                if (!string.IsNullOrEmpty(plan))
                {
                    Activate(ProjectClass.Load(Path.GetFullPath(plan)));
                }
            }
        }

        public Project ActiveProject { get { return _activeProject; } set { _activeProject = (ProjectClass)value; } }

        public bool Visible { get { return _visible; } set { _visible = value; } }

        public bool AutoLevel { get { return _autoLevel; } set { _autoLevel = value; } }

        public bool ScreenUpdating { get { return _screenUpdating; } set { _screenUpdating = value; } }

        public bool FileNew(object SummaryInfo, object Template, object FileNewDialog, object FileNewWorkpane)
        {
            var plan = new ProjectClass("Project" + ++_newPlanCount);
            plan.Columns.AddRange(new[] { "Indicators", "Name", "Duration", "Start", "Finish", "Predecessors", "Resource Names" });
            return Activate(plan);
        }

        public bool FileOpenEx(object Name, object ReadOnly, object Merge, object TaskInformation, object Table, object Sheet, object NoAuto, object UserID, object DatabasePassWord, object FormatID, object Map, PjPoolOpen openPool, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object XMLName, object DoNotLoadFromEnterprise)
        {
            var fileName = Name as string;
            if (fileName == null)
            {
                // No name: the Open dialog asks for the plan.
                using (var dialog = new OpenFileDialog { Filter = "Plans (*.csv)|*.csv|All Files (*.*)|*.*" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    fileName = dialog.FileName;
                }
            }

            var fullName = Path.GetFullPath(fileName);
            return Activate(OpenPlans.FirstOrDefault(p => p.FullName == fullName) ?? ProjectClass.Load(fullName));
        }

        private static bool Activate(ProjectClass plan)
        {
            if (!OpenPlans.Contains(plan))
            {
                OpenPlans.Add(plan);
            }

            _activeProject = plan;
            return true;
        }

        /// <summary>
        /// The Date argument is ignored here, unlike Project's EditGoTo, which can also move to a
        /// date.
        /// </summary>
        public bool EditGoTo(object ID, object Date)
        {
            _activeProject.CurrentRow = Convert.ToInt32(ID);
            return true;
        }

        public bool SelectTaskField(int Row, string Column, object RowRelative, object Width, object Height, object Extend, object Add)
        {
            if (!_activeProject.Columns.Contains(Column))
            {
                throw new COMException("The field " + Column + " is not in the table.", unchecked((int)0x800A044D));
            }

            return Select(TasksAt(Row, RowRelative), new[] { Column });
        }

        public bool SelectRow(object Row, object RowRelative, object Height, object Extend, object Add)
        {
            return Select(TasksAt(Row, RowRelative), _activeProject.Columns);
        }

        // The task with the ID row, or row rows below the current row when rowRelative is true.
        private static IEnumerable<TaskClass> TasksAt(object row, object rowRelative)
        {
            var id = (rowRelative is bool && (bool)rowRelative ? _activeProject.CurrentRow : 0) + Convert.ToInt32(row);
            return _activeProject.TaskList.Where(t => t.ID == id);
        }

        public bool SelectTaskColumn(object Column, object Additional, object Extend, object Add)
        {
            return Select(_activeProject.TaskList, new[] { (string)Column });
        }

        public bool SelectSheet()
        {
            return Select(_activeProject.TaskList, _activeProject.Columns);
        }

        private static bool Select(IEnumerable<TaskClass> rows, IEnumerable<string> columns)
        {
            _activeProject.SelectedRows = rows.ToList();
            _activeProject.SelectedColumns = columns.ToList();
            return true;
        }

        public bool ColumnDelete()
        {
            _activeProject.Columns.RemoveAll(_activeProject.SelectedColumns.Contains);
            return true;
        }

        /// <summary>
        /// Only Color is used, stored for every selected cell; Project's Font32Ex also applies the
        /// font name, size, bold and the other arguments given.
        /// </summary>
        public bool Font32Ex(object Name, object Size, object Bold, object Italic, object Underline, object Color, object Reset, object CellColor, object Pattern, object Strikethrough)
        {
            foreach (var task in _activeProject.SelectedRows)
            {
                foreach (var column in _activeProject.SelectedColumns)
                {
                    task.CellColors[column] = Convert.ToInt32(Color);
                }
            }

            return true;
        }

        public bool TableEditEx(string Name, bool TaskTable, object Create, object OverwriteExisting, object NewName, object FieldName, object NewFieldName, object Title, object Width, object Align, object ShowInMenu, object LockFirstColumn, object DateFormat, object RowHeight, object ColumnPosition, object AlignTitle, object HeaderAutoRowHeightAdjustment, object HeaderTextWrap, object WrapText, object ShowAddNewColumn)
        {
            var columns = _activeProject.Columns;
            // Only NewFieldName and ColumnPosition are used, on the active plan's single column
            // list whatever Name says; Project edits the named table and applies Title, Width and
            // the other arguments.
            columns.Insert(Math.Min(Convert.ToInt32(ColumnPosition), columns.Count), (string)NewFieldName);
            return true;
        }

        /// <summary>
        /// Does nothing here, unlike Project, which applies the named table to the active view.
        /// </summary>
        public bool TableApply(object Name)
        {
            return true;
        }

        public bool GroupApply(object Name)
        {
            _activeProject.CurrentGroup = (string)Name;
            return true;
        }

        public bool FilterApply(object Name, object Highlight, object Value1, object Value2)
        {
            // Only the name is recorded: no tasks are hidden and Highlight and the values are
            // ignored, unlike Project, which filters the view.
            _activeProject.CurrentFilter = (string)Name;
            return true;
        }
    }
}
