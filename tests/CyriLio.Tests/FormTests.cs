/*
 * Drives the application's windows (FMain, FWizard and FSynchronizationProgress) against export
 * files written into fresh temporary folders and plans opened through the MSProject interop, then
 * checks their controls by name. Find reaches a control anywhere in a form, and WaitFor pumps the
 * message loop so timers inside a window can fire while the test waits. The export helper points
 * the configured export folder at a new folder before each window is created, and the tests expect
 * the window to show that file. The synchronization test puts a script named xdg-open first on
 * PATH to capture the report the window hands out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CyriLio.BusinessLogic;
using ProjectClass = Microsoft.Office.Interop.MSProject.ProjectClass;
using Xunit;

namespace CyriLio.Tests
{
    /// <summary>
    /// The windows as Program and the buttons open them; they need an X display (xvfb-run).
    /// </summary>
    public class FormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searching with true descends into nested containers; Single throws when the name is
            // missing or matches more than one control, so a renamed control fails the test at
            // this point.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Lets the window's timers run, e.g. the plan name polled every second.
        private static void WaitFor(Func<bool> condition)
        {
            // Checks the condition every 20 ms for at most 5 seconds and returns quietly on
            // timeout, leaving the caller's next Assert to report the failure; DoEvents delivers
            // the pending timer ticks that sleeping alone would hold back on this thread.
            for (var stopwatch = Stopwatch.StartNew(); !condition() && stopwatch.ElapsedMilliseconds < 5000; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
        }

        private static string WriteExportIntoTheExportFolder()
        {
            var folder = TestFiles.NewFolder();
            // FBFilePath is static and shared by the whole process, so each test points it at its
            // own folder and no other test's export can be picked up.
            ApplicationConfiguration.FBFilePath = folder;
            // The name begins with Filter, which matches the Filter*.csv pattern that ImportTests
            // gives to GetLatestFBCsvFile.
            return TestFiles.Write(folder, "Filter.csv", TestFiles.ExportHeader);
        }

        [Fact]
        public void MainWindowShowsTheExportAndTheActivePlanAndThenAllowsSynchronizing()
        {
            var export = WriteExportIntoTheExportFolder();
            var plan = TestFiles.OpenPlan(SynchronizationTests.Plan);
            using (var form = new FMain())
            {
                form.Show();
                var fileName = Find<TextBox>(form, "FBFileNameTextBox");
                var synchronize = Find<Button>(form, "SynchronizeButton");
                Assert.Equal(export, fileName.Text);
                // Synchronize starts disabled right after Show, because the active plan has not
                // been detected yet.
                Assert.False(synchronize.Enabled);

                WaitFor(() => synchronize.Enabled);
                Assert.Equal(plan.FullName, Find<TextBox>(form, "MSProjectFileNameTextBox").Text);
                Assert.True(synchronize.Enabled);

                // Pointing the path at a file that does not exist disables Synchronize at once,
                // with no waiting, so the check runs on the text change itself.
                fileName.Text = export + ".missing";
                Assert.False(synchronize.Enabled);
            }
        }

        [Fact]
        public void WizardStepsThroughTheExportAndThePlanAndCreatesANewPlan()
        {
            var export = WriteExportIntoTheExportFolder();
            var plan = TestFiles.OpenPlan(SynchronizationTests.Plan);
            using (var form = new FWizard())
            {
                form.Show();
                Assert.Equal(export, Find<TextBox>(form, "FBFileNameTextBox").Text);
                Assert.Equal("< 1 minute ago", Find<Label>(form, "FBFileAgeLabel").Text);
                // The header holds 97 ASCII characters including its newline, so the size label
                // shows the byte count with one decimal and the unit B.
                Assert.Equal("97.0 B", Find<Label>(form, "FBFileSizeLabel").Text);

                Find<Button>(form, "NextButton").PerformClick();
                // Next moves the tab control from the export page to the plan page.
                Assert.Equal("MSProjectPage", Find<TabControl>(form, "StepsWizardControl").SelectedTab.Name);
                var planName = Find<TextBox>(form, "MSProjectFileNameTextBox");
                WaitFor(() => planName.Text == plan.FullName);
                Assert.Equal(plan.FullName, planName.Text);
                Assert.True(Find<Button>(form, "SynchronizeButton").Enabled);

                Find<Button>(form, "NewMSProjectButton").PerformClick();
                // The test takes the application's active project as the plan the button created.
                var newPlan = (ProjectClass)new Microsoft.Office.Interop.MSProject.Application().ActiveProject;
                WaitFor(() => planName.Text == newPlan.FullName);
                Assert.StartsWith("Project", planName.Text);
                // The new plan gets exactly these twelve columns in this order, including Text1,
                // Text2 and Flag1, which SynchronizationTests' plan uses for the case number, the
                // milestone and the ignore flag.
                Assert.Equal(new[] { "Indicators", "Text1", "Name", "Work", "Remaining Work", "Start", "Finish", "Predecessors", "Resource Names", "Text2", "Priority", "Flag1" }, newPlan.Columns);
            }
        }

        [Fact]
        public void SynchronizationShowsProgressAndHandsTheDifferencesReportToTheViewer()
        {
            // A viewer in place of xdg-open keeps the report it is handed.
            var folder = TestFiles.NewFolder();
            var report = Path.Combine(folder, "report.txt");
            // The script copies its first argument to report.txt; putting the folder first on PATH
            // makes it found before any other xdg-open.
            var viewer = TestFiles.Write(folder, "xdg-open", "#!/bin/sh\ncp \"$1\" \"" + report + "\"\n");
            // File.WriteAllText creates the file without the execute bit; waiting for chmod makes
            // sure the script can run before the window needs it.
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // A colon separates PATH entries on Unix.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            TestFiles.OpenPlan(SynchronizationTests.Plan);
            var progress = new List<int>();
            try
            {
                using (var form = new FSynchronizationProgress(TestFiles.Write(folder, "Filter.csv", SynchronizationTests.Export)))
                {
                    // The list is locked while it is added to and is read only after the dialog
                    // has closed.
                    form.TaskSynchronizer.ProgressChanged += (sender, e) => { lock (progress) progress.Add(e.ProgressPercentage); };
                    // An error box would wait for a click: the guard closes every window after a while.
                    using (var guard = new System.Windows.Forms.Timer { Interval = 20000, Enabled = true })
                    {
                        // ToList copies the open windows first, because closing a form changes
                        // Application.OpenForms during the loop; Reverse closes the window opened
                        // last, such as an error box, before the one that owns it.
                        guard.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Reverse().ToList().ForEach(f => f.Close());
                        // ShowDialog blocks until the form closes, either by itself or through the
                        // guard.
                        form.ShowDialog();
                    }
                }

                WaitFor(() => File.Exists(report));
            }
            finally
            {
                // PATH belongs to the whole process, so it is restored in finally even when the
                // test fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // The handler must see exactly these percentages, in this order.
            Assert.Equal(new[] { 23, 27, 31, 72, 80, 87 }, progress);
            // The report lists the groups in a different order from the list that Synchronize
            // returns. Each group is a heading, then one tab-indented task description per task,
            // then a doubly indented plan value <> export value line where there is one, then a
            // blank line.
            Assert.Equal(new[]
            {
                "COMPLETED", "\tFB4 Closed in FB (6)", "\t\tFalse <> True", "",
                "REMAININGWORK", "\tFB2 Old name (4)", "\t\t120 <> 60", "",
                "MILESTONE", "\tFB2 Old name (4)", "\t\tM1 <> M2", "",
                "RESOURCE", "\tFB2 Old name (4)", "\t\tAnn <> Bob", "",
                "PRIORITY", "\tFB2 Old name (4)", "\t\t500 <> 700", "",
                "NAME", "\tFB2 Old name (4)", "\t\tOld name <> New name", "",
                "DELETEDTASK", "\tFB6 Gone (7)", "",
                "NEWTASK", "\tFB7 Brand new (8)", ""
            }, File.ReadAllLines(report));
        }
    }
}
