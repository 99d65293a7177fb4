// Stand-in for Microsoft Project, which cannot run here: a plan. A plan file is a CSV file whose
// header names the fields, which are also the table's columns in that order
// (e.g. Text1,Name,Work,Remaining Work,Resource Names,Text2,Priority,% Work Complete,Flag1,Outline Level);
// one task a row. Work is in minutes, Flag1 is Yes or No, Remaining Work is derived from Work and
// % Work Complete.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace Microsoft.Office.Interop.MSProject
{
    public class ProjectClass : Project
    {
        public ProjectClass(string fullName)
        {
            FullName = fullName;
            CreationDate = DateTime.Now;
            LastSaveDate = CreationDate;
            CurrentGroup = "No Group";
            CurrentFilter = "All Tasks";
            Columns = new List<string>();
            TaskList = new List<TaskClass>();
            SelectedRows = new List<TaskClass>();
            SelectedColumns = new List<string>();
        }

        public static ProjectClass Load(string fullName)
        {
            var plan = new ProjectClass(fullName) { CreationDate = File.GetCreationTime(fullName), LastSaveDate = File.GetLastWriteTime(fullName) };
            using (var parser = new TextFieldParser(fullName) { TextFieldType = FieldType.Delimited, Delimiters = new[] { "," } })
            {
                plan.Columns.AddRange(parser.ReadFields());
                while (!parser.EndOfData)
                {
                    var fields = parser.ReadFields();
                    var task = plan.Tasks.Add(string.Empty, Type.Missing);
                    for (int i = 0; i < fields.Length && i < plan.Columns.Count; i++)
                    {
                        var value = fields[i];
                        switch (plan.Columns[i])
                        {
                            case "Name": task.Name = value; break;
                            case "Text1": task.Text1 = value; break;
                            case "Text2": task.Text2 = value; break;
                            case "Resource Names": task.ResourceNames = value; break;
                            case "Work": task.Work = double.Parse(value); break;
                            case "% Work Complete": task.PercentWorkComplete = int.Parse(value.TrimEnd('%')); break;
                            case "Priority": task.Priority = int.Parse(value); break;
                            case "Flag1": task.Flag1 = value == "Yes"; break;
                            case "Outline Level": ((TaskClass)task).OutlineLevel = int.Parse(value); break;
                        }
                    }
                }
            }

            return plan;
        }

        // The Entry table's columns, by field name.
        public List<string> Columns { get; private set; }

        public List<TaskClass> TaskList { get; private set; }

        // The current row's task ID, and the cells selected: each selected row's selected columns.
        public int CurrentRow { get; set; }

        public List<TaskClass> SelectedRows { get; set; }

        public List<string> SelectedColumns { get; set; }

        public Application Application { get { return new ApplicationClass(); } }

        public Tasks Tasks { get { return new TasksClass(this, TaskList); } }

        public string FullName { get; private set; }

        public object CreationDate { get; private set; }

        public object LastSaveDate { get; private set; }

        public string CurrentFilter { get; set; }

        public string CurrentGroup { get; set; }
    }
}
