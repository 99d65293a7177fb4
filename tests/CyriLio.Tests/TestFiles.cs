using System;
using System.IO;
using Microsoft.Office.Interop.MSProject;
using Xunit;

// The stand-in's plans, the selection and the settings are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyriLio.Tests
{
    /// <summary>
    /// Writes a test's files into a folder of its own, and opens plans as the user would in MS Project.
    /// </summary>
    internal static class TestFiles
    {
        public const string ExportHeader = "Case,Title,Estimate (current) - Hours,Elapsed Time - Hours,Assigned To,Priority,Milestone,Status\n";

        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "CyriLio.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Write(string folder, string name, string content)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        public static ProjectClass OpenPlan(string content)
        {
            var application = new Application();
            application.FileOpenEx(Write(NewFolder(), "plan.csv", content));
            return (ProjectClass)application.ActiveProject;
        }
    }
}
