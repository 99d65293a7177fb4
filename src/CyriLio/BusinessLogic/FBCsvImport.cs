namespace CyriLio.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using log4net;
    using Microsoft.VisualBasic.FileIO;

    /// <summary>
    /// Imports work packages from a .csv file that FoundationBook can export
    /// </summary>
    public class FBCsvImport : IDisposable
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(FBCsvImport));

        /// <summary>
        /// Dispose() has been called?
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="FBCsvImport"/> class
        /// Initializer
        /// </summary>
        /// <param name="csvFileName">Csv File Name</param>
        public FBCsvImport(string csvFileName)
        {
            // Quoted fields keep embedded commas instead of being split on them.
            this.CsvParser = new TextFieldParser(csvFileName)
                                 {
                                     TextFieldType = FieldType.Delimited,
                                     Delimiters = new[] { "," },
                                     HasFieldsEnclosedInQuotes = true
                                 };
            this._disposed = false;
        }

        /// <summary>
        /// Gets or sets Csv Parser
        /// </summary>
        private TextFieldParser CsvParser { get; set; }

        /// <summary>
        /// perform Dispose
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes resources
        /// </summary>
        /// <param name="disposing">Should dispose be performed?</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (this.CsvParser != null)
                    {
                        this.CsvParser.Dispose();
                    }
                }

                // The parser is only disposed on the explicit Dispose path, but its reference is
                // always dropped.
                this.CsvParser = null;
                this._disposed = true;
            }
        }

        /// <summary>
        /// Read external tasks from csv-file
        /// </summary>
        /// <returns>External Task as Task Number is key and External Task object the value</returns>
        public IDictionary<string, ExternalTask> ReadExternalTasksFromCsv()
        {
            IDictionary<string, ExternalTask> tasks = new Dictionary<string, ExternalTask>();

            // This consumes the first line as the header, so the loop below only sees data rows.
            CsvColumnIndexes columnIndexes = this.GetCsvColumnIndexes();

            while (!this.CsvParser.EndOfData)
            {
                // Each row needs at least as many fields as the highest mapped column index.
                string[] fields = this.CsvParser.ReadFields();

                ExternalTask extTask = GetExternalTask(columnIndexes, fields);

                // Task numbers must be unique, because Add throws on a duplicate and aborts the
                // whole read.
                tasks.Add(extTask.TaskNumber, extTask);
            }

            return tasks;
        }

        /// <summary>
        /// Gets a ExternalTask from fields
        /// </summary>
        /// <param name="columnIndexes">Column indexes</param>
        /// <param name="fields">fields from source</param>
        /// <returns>External task</returns>
        private static ExternalTask GetExternalTask(CsvColumnIndexes columnIndexes, string[] fields)
        {
            ExternalTask extTask = new ExternalTask();
            extTask.TaskNumber = fields[columnIndexes.TaskNumber];
            extTask.Name = fields[columnIndexes.Name];
            double tmpValue;
            if (double.TryParse(fields[columnIndexes.Work], out tmpValue))
            {
                // Hours become whole minutes, truncated toward zero, so 1.5 gives 90 and 0.01
                // gives 0. Parsing uses the current culture's decimal separator.
                extTask.Work = (int)(tmpValue * 60.0);
                extTask.RemainingWork = extTask.Work;
            }

            if (double.TryParse(fields[columnIndexes.ElapsedTime], out tmpValue))
            {
                // Remaining work is work minus elapsed time, so 2 hours with 0.5 elapsed gives 120
                // - 30 = 90. It goes negative when more time has elapsed than planned.
                extTask.RemainingWork -= (int)(tmpValue * 60.0);
            }

            extTask.Priority = GetPriority(fields[columnIndexes.Priority]);
            // Status is matched case-insensitively, and any value not starting with "active"
            // counts as completed, including an empty status.
            extTask.Completed = !fields[columnIndexes.Status].ToUpperInvariant().StartsWith("active", StringComparison.OrdinalIgnoreCase);
            extTask.Milestone = GetMilestone(fields[columnIndexes.Milestone]);
            extTask.Resource = fields[columnIndexes.Resource];
            return extTask;
        }

        /// <summary>
        /// Gets task priority on FB-format from the External task priority
        /// </summary>
        /// <param name="externalPriority">External Priority</param>
        /// <returns>Priority</returns>
        private static int GetPriority(string externalPriority)
        {
            int tmpPriority;
            // Only the first character is parsed, so "5 - Medium" gives (10 - 5) * 100 = 500.
            // Empty or non-digit values log a warning and give 0.
            if (!string.IsNullOrEmpty(externalPriority) && int.TryParse(externalPriority.Substring(0, 1), out tmpPriority))
            {
                // Priority is scaled "oppsite" in MS Project (1 is high priority, and 10 is lowest)
                return (10 - tmpPriority) * 100;
            }

            Logger.WarnFormat("GetPriority() - Cannot convert priority \"{0}\"", externalPriority);
            return 0;
        }

        /// <summary>
        /// Gets Milestone text
        /// </summary>
        /// <param name="externalMilestone">External Milestone text</param>
        /// <returns>Milestone text</returns>
        private static string GetMilestone(string externalMilestone)
        {
            // The milestone keeps only the text before the first colon, so "M1: Design" gives
            // "M1". Text without a colon is returned whole.
            int pos = externalMilestone.IndexOf(":", StringComparison.OrdinalIgnoreCase);
            if (pos >= 0)
            {
                return externalMilestone.Substring(0, pos);
            }

            return externalMilestone;
        }

        /// <summary>
        /// Find external column names and sets their indexes
        /// </summary>
        private CsvColumnIndexes GetCsvColumnIndexes()
        {
            CsvColumnIndexes columnHeaders = new CsvColumnIndexes();

            if (!this.CsvParser.EndOfData)
            {
                string[] fieldsInFile = this.CsvParser.ReadFields();
                for (int idx = 0; idx <= fieldsInFile.GetUpperBound(0); idx++)
                {
                    // Header names are upper-cased before lookup. If a name repeats, the later
                    // column's index wins.
                    string currExtName = fieldsInFile[idx].ToUpperInvariant();

                    if (CsvColumnIndexes.PropertiesWithExternalName.ContainsKey(currExtName))
                    {
                        var prop = CsvColumnIndexes.PropertiesWithExternalName[currExtName];
                        prop.SetValue(columnHeaders, idx, null);
                    }
                }
            }

            IList<string> missingColumns = columnHeaders.GetMissingColumns();
            // Any required column absent from the header stops the import before any data row is
            // read.
            if (missingColumns != null && missingColumns.Count > 0)
            {
                throw new MissingColumnsInSourceFileException(missingColumns);
            }

            return columnHeaders;
        }

        /// <summary>
        /// Gets the latest .csv file written by Foundation Book that matches the FilePattern
        /// </summary>
        /// <param name="path">Directory Path for where to search for files</param>
        /// <param name="filePattern">Pattern for file in Path to search for</param>
        /// <returns>File Name for the latest file</returns>
        public static string GetLatestFBCsvFile(string path, string filePattern)
        {
            string fileName = string.Empty;
            DateTime lastWriteTime = DateTime.MinValue;

            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path, filePattern);

                if (files != null && files.Length > 0)
                {
                    foreach (string currFile in files)
                    {
                        FileInfo fi = new FileInfo(currFile);
                        // Files are compared by creation time, not last write time. On a tie the
                        // first file listed is kept.
                        if (fi.CreationTimeUtc > lastWriteTime)
                        {
                            fileName = currFile;
                            lastWriteTime = fi.CreationTimeUtc;
                        }
                    }
                }
            }
            else
            {
                Logger.WarnFormat("GetLatestFBCsvFile() - Path {0} doesn't exist", path);
            }

            // This is an empty string when the folder is missing or no file matches.
            return fileName;
        }
    }
}
