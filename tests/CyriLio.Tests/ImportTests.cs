/*
 * Checks how FBCsvImport reads an export. It refuses an export that lacks required columns and
 * names them, it turns rows into ExternalTask values, and it picks the newest file matching a
 * pattern. It also checks that the missing-columns exception keeps its message through binary
 * serialization.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using CyriLio.BusinessLogic;
using Xunit;

namespace CyriLio.Tests
{
    public class ImportTests
    {
        [Fact]
        public void ExportMissingColumnsIsRefusedNamingThem()
        {
            // The header lacks the estimate and elapsed time columns.
            var path = TestFiles.Write(TestFiles.NewFolder(), "Filter.csv", "Case,Title,Assigned To,Priority,Milestone,Status\n1,A,Ann,5,M1,Active\n");
            using (var import = new FBCsvImport(path))
            {
                var error = Assert.Throws<MissingColumnsInSourceFileException>(() => import.ReadExternalTasksFromCsv());
                // The missing names appear upper-cased and joined with a comma and a space.
                Assert.Equal("The FB file doesn't contain following columns: ESTIMATE (CURRENT) - HOURS, ELAPSED TIME - HOURS", error.Message);
            }

            // Without a column list the given message stands, also after a serialization round trip.
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                // The round trip only works if the exception supports BinaryFormatter
                // serialization.
                formatter.Serialize(stream, new MissingColumnsInSourceFileException("No export"));
                stream.Position = 0;
                Assert.Equal("No export", ((Exception)formatter.Deserialize(stream)).Message);
            }
        }

        [Fact]
        public void ExportRowsFollowTheImportRules()
        {
            // The header has its columns in another order and in mixed case, so the import must
            // match columns by name without regard to case; quoted fields contain commas.
            var path = TestFiles.Write(TestFiles.NewFolder(), "Filter.csv",
                "STATUS,Milestone,Priority,Assigned To,Elapsed Time - Hours,Estimate (current) - Hours,Title,Case\n" +
                "Active (Review),\"M1: Design, UI\",1 - Blocker,Ann,0.5,1.5,\"Log in, out\",1\n" +
                "Resolved,No colon,Low,Bob,,,B,2\n" +
                ",M2:,9,Cid,3,2,C,3\n");
            using (var import = new FBCsvImport(path))
            {
                var tasks = import.ReadExternalTasksFromCsv();

                var first = tasks["1"];
                // The estimate of 1.5 h gives Work 90 minutes, and 90 − 0.5 h (30) gives
                // RemainingWork 60. Priority "1 - Blocker" becomes 900, and the milestone keeps
                // only the text before its first colon. "Active (Review)" is not completed, and
                // every row is marked as a new task.
                Assert.Equal(new object[] { "Log in, out", 90, 60, 900, "M1", false, "Ann", true },
                    new object[] { first.Name, first.Work, first.RemainingWork, first.Priority, first.Milestone, first.Completed, first.Resource, first.NewTask });
                var second = tasks["2"];
                // Blank hours read as 0, the non-numeric priority "Low" reads as 0, a milestone
                // without a colon stays whole, and Resolved counts as completed.
                Assert.Equal(new object[] { 0, 0, 0, "No colon", true }, new object[] { second.Work, second.RemainingWork, second.Priority, second.Milestone, second.Completed });
                var third = tasks["3"];
                // Work 120 minus elapsed 180 gives −60, which is not clamped. Priority 9 gives
                // 100, which together with the other rows fits 1000 − 100 × the leading number.
                // "M2:" becomes M2, and an empty status counts as completed.
                Assert.Equal(new object[] { 120, -60, 100, "M2", true }, new object[] { third.Work, third.RemainingWork, third.Priority, third.Milestone, third.Completed });
            }
        }

        [Fact]
        public void LatestExportIsTheNewestMatchingFile()
        {
            var folder = TestFiles.NewFolder();
            TestFiles.Write(folder, "Filter1.csv", TestFiles.ExportHeader);
            // The pauses give the files different write times, so which one is newest is certain.
            Thread.Sleep(50);
            var newest = TestFiles.Write(folder, "Filter2.csv", TestFiles.ExportHeader);
            Thread.Sleep(50);
            // Other.csv is written last but does not match the pattern, so it must be passed over.
            TestFiles.Write(folder, "Other.csv", TestFiles.ExportHeader);

            Assert.Equal(newest, FBCsvImport.GetLatestFBCsvFile(folder, "Filter*.csv"));
            // A folder that does not exist yields an empty string rather than an exception.
            Assert.Equal(string.Empty, FBCsvImport.GetLatestFBCsvFile(Path.Combine(folder, "missing"), "Filter*.csv"));
        }
    }
}
