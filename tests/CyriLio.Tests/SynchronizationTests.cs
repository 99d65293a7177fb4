/*
 * Opens a plan from CSV text through the MSProject interop, reads a fixed export, and runs
 * TaskSynchronizer over the active project through MSProjectProxy. The tests check the differences
 * found, the tasks appended, the cell colors, which summaries are collapsed, and that the group,
 * the filter and screen updating come back after a run that completes, is cancelled or throws.
 * Plan and Export are also used by FormTests.
 */
using System.Collections.Generic;
using System.Linq;
using CyriLio.BusinessLogic;
using Microsoft.Office.Interop.MSProject;
using Xunit;

namespace CyriLio.Tests
{
    public class SynchronizationTests
    {
        /// <summary>
        /// Rows are plan tasks in order, so row ids run from 1. Text1 holds the case number, Text2
        /// holds the milestone, and Flag1 Yes marks a task the synchronizer leaves alone: case 5 is
        /// renamed in the export, yet no difference is reported for it.
        /// </summary>
        internal const string Plan =
            "Text1,Name,Work,Resource Names,Text2,Priority,% Work Complete,Flag1,Outline Level,Remaining Work\n" +
            "3,Done in plan,60,Ann,M1,500,100,No,1\n" +
            ",Release,240,,,500,50,No,1\n" +
            "1,Same,120,Ann,M1,500,0,No,2\n" +
            "2,Old name,120,Ann,M1,500,0,No,2\n" +
            "5,Ignored,60,Ann,M1,500,0,Yes,1\n" +
            "4,Closed in FB,60,Ann,M1,500,0,No,2\n" +
            "6,Gone,60,Ann,M1,500,0,No,1\n";

        /// <summary>
        /// Each case is set up for one outcome. Case 1 matches the plan, case 2 differs in five
        /// fields, case 3 is closed on both sides and case 4 only in the export. Case 5 is flagged,
        /// case 7 is new and open, and case 8 is new but closed. Case 6 is absent from the export,
        /// so it shows up as deleted.
        /// </summary>
        internal const string Export = TestFiles.ExportHeader +
            "1,Same,2,0,Ann,5 - Normal,M1: Design,Active\n" +
            "2,New name,2,1,Bob,3 - High,M2: Build,Active\n" +
            "3,Done in plan,1,1,Ann,5 - Normal,M1,Closed\n" +
            "4,Closed in FB,1,0,Ann,5 - Normal,M1,Resolved (Fixed)\n" +
            "5,Ignored renamed,1,0,Ann,5 - Normal,M1,Active\n" +
            "7,Brand new,1.5,0.5,Cid,4 - Medium,M3: Test,Active\n" +
            "8,New but closed,1,1,Ann,5 - Normal,M1,Closed\n";

        private static IDictionary<string, ExternalTask> ReadExport()
        {
            using (var import = new FBCsvImport(TestFiles.Write(TestFiles.NewFolder(), "Filter.csv", Export)))
            {
                return import.ReadExternalTasksFromCsv();
            }
        }

        [Fact]
        public void SynchronizeReportsDifferencesAddsOpenNewTasksAndFormatsThePlan()
        {
            var plan = TestFiles.OpenPlan(Plan);
            // Group and filter are set beforehand, so the test can check that synchronization puts
            // them back.
            plan.CurrentGroup = "Resource";
            plan.CurrentFilter = "Incomplete Tasks";
            var synchronizer = new TaskSynchronizer(new MSProjectProxy(MSProjectProxy.ActiveProject));

            var differences = synchronizer.Synchronize(ReadExport());

            // TaskId is the plan row, not the case number, so case 2 is row 4. The added case 7
            // becomes row 8, and a deleted or new task carries empty values. Case 2's priority "3
            // - High" gives 700 against 500, and its remaining work of 2 h − 1 h gives 60 against
            // 120. Case 1's 120 minutes match the plan, so it yields nothing.
            Assert.Equal(new[]
            {
                "4 Name Old name New name", "4 Milestone M1 M2", "4 Priority 500 700", "4 RemainingWork 120 60", "4 Resource Ann Bob",
                "6 Completed False True", "7 DeletedTask  ", "8 NewTask  "
            }, differences.Select(d => $"{d.TaskId} {d.DifferenceType} {d.MSProjectValue} {d.ExternalValue}"));
            // The description joins FB, the case number and the task name, and puts the row id in
            // parentheses.
            Assert.Equal("FB2 Old name (4)", differences[0].TaskDescription);

            // The open new case is appended with its fields; the closed one is not added.
            Assert.Equal(8, plan.Tasks.Count);
            var added = plan.TaskList[7];
            // The added task's Work is its remaining 1.5 − 0.5 h, that is 60, not the 90-minute
            // estimate. "4 - Medium" gives 600, and "M3: Test" is cut to M3.
            Assert.Equal(new object[] { "7", "Brand new", 60.0, "Cid", 600, "M3", false },
                new object[] { added.Text1, added.Name, added.Work, added.ResourceNames, added.Priority, added.Text2, added.Flag1 });

            const int difference = 9421050, completed = 14211288, ignored = 9944516, cleared = -16777216;
            var task4 = plan.TaskList[3];
            // Every column that differs on row 4 gets the difference color, while Work, which
            // matches, reads back the cleared value.
            Assert.All(new[] { "Name", "Text2", "Priority", "Remaining Work", "Resource Names" }, c => Assert.Equal(difference, task4.CellColors[c]));
            Assert.Equal(cleared, task4.CellColors["Work"]);
            // Rows that carry a completed, deleted or new difference are marked only in their
            // Text1 cell.
            Assert.Equal(difference, plan.TaskList[5].CellColors["Text1"]);
            Assert.Equal(difference, plan.TaskList[6].CellColors["Text1"]);
            Assert.Equal(difference, added.CellColors["Text1"]);
            // The row finished in the plan is painted in every column, and so is the flagged row,
            // each in its own color.
            Assert.All(plan.Columns, c => Assert.Equal(completed, plan.TaskList[0].CellColors[c]));
            Assert.All(plan.Columns, c => Assert.Equal(ignored, plan.TaskList[4].CellColors[c]));

            // The summary in progress stays expanded, the one not started is collapsed.
            Assert.False(plan.TaskList[1].Collapsed);
            Assert.True(plan.TaskList[4].Collapsed);
            Assert.Equal(2, plan.CurrentRow);
            Assert.Equal("Resource", plan.CurrentGroup);
            Assert.Equal("Incomplete Tasks", plan.CurrentFilter);
            // Screen updating must be switched back on after the run.
            Assert.True(new Application().ScreenUpdating);
        }

        [Fact]
        public void CancelledSynchronizerFindsAndAddsNothingButRestoresTheView()
        {
            var plan = TestFiles.OpenPlan(Plan);
            plan.CurrentFilter = "Incomplete Tasks";
            var synchronizer = new TaskSynchronizer(new MSProjectProxy(MSProjectProxy.ActiveProject));
            var progress = new List<int>();
            synchronizer.ProgressChanged += (sender, e) => progress.Add(e.ProgressPercentage);

            // Cancelling before the run makes Synchronize find nothing, report no progress and
            // append no task, so the plan keeps its 7 tasks, and the view is still restored.
            synchronizer.Cancel();
            var differences = synchronizer.Synchronize(ReadExport());

            Assert.Empty(differences);
            Assert.Empty(progress);
            Assert.Equal(7, plan.Tasks.Count);
            Assert.Equal("Incomplete Tasks", plan.CurrentFilter);
            Assert.True(new Application().ScreenUpdating);

            // A step that fails leaves the view restored as well.
            var failing = new TaskSynchronizer(new MSProjectProxy(MSProjectProxy.ActiveProject));
            // Throwing from the first progress event makes a step fail partway through; the
            // exception leaves Synchronize, yet the filter and screen updating are still restored.
            failing.ProgressChanged += (sender, e) => throw new System.InvalidOperationException(e.UserState.ToString());
            Assert.Throws<System.InvalidOperationException>(() => failing.Synchronize(ReadExport()));
            Assert.Equal("Incomplete Tasks", plan.CurrentFilter);
            Assert.True(new Application().ScreenUpdating);
        }

        [Fact]
        public void CellInAColumnTheTableDoesNotShowIsSkipped()
        {
            var plan = TestFiles.OpenPlan("Text1,Name\n1,A\n");
            var proxy = new MSProjectProxy(MSProjectProxy.ActiveProject);

            // Row numbers start at 1. A column that the table does not show returns false and gets
            // no color.
            Assert.False(proxy.ChangeCellCellColor(1, "Text2", 9421050));
            Assert.True(proxy.ChangeCellCellColor(1, "Name", 9421050));
            // Only the Name cell received a color.
            Assert.Equal(new[] { "Name" }, plan.TaskList[0].CellColors.Keys);
        }
    }
}
