/*
 * Wraps a Microsoft Project task so that every property reads or writes the live task directly,
 * keeping the external task number, milestone and comparison flag in the task's Text1, Text2 and
 * Flag1 fields. The AddTaskToMSProject overloads and the second constructor create or fill a task,
 * and GetTaskDifferences compares it with an ExternalTask field by field. The proxy keeps no copy
 * of the data, so each read shows the task's current state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Office.Interop.MSProject;

namespace CyriLio.BusinessLogic
{
    public class MSTaskProxy
    {
        public Task Task { get; private set; }

        public Int32 Id { get { return Task.ID; } }

        public String TaskNumber { get { return Task.Text1; } set { Task.Text1 = value; } }

        public String Name { get { return Task.Name; } }

        public Double Work { get { return Task.Work; } set { Task.Work = value; } }

        public Double RemainingWork { get { return Task.RemainingWork; } }

        public Resources Resources { get { return Task.Resources; } }

        /// <summary>
        /// The getter returns only the first assigned resource (the collection is 1-based) or an
        /// empty string when none is assigned. The setter replaces the whole resource list, so a
        /// value naming several resources reads back as one name.
        /// </summary>
        public String Resource { get { return Resources.Count > 0 ? Resources[1].Name : String.Empty; } set { Task.ResourceNames = value; } }

        public Int32 Priority { get { return Task.Priority; } set { Task.Priority = value; } }

        public String Milestone { get { return Task.Text2; } set { Task.Text2 = value; } }

        /// <summary>
        /// A task counts as done only at 100 percent work complete.
        /// </summary>
        public Boolean Completed { get { return Task.PercentWorkComplete >= 100; } }

        /// <summary>
        /// Any text in the number field makes the task external.
        /// </summary>
        public Boolean IsExternalTask { get { return !String.IsNullOrEmpty(TaskNumber); } }

        /// <summary>
        /// With number 42, name "Setup" and ID 7 this gives "FB42 Setup (7)"; without a number it
        /// is "Setup (7)".
        /// </summary>
        public String TaskDescription { get { return $"{(String.IsNullOrEmpty(TaskNumber) ? String.Empty : $"FB{TaskNumber} ")}{Name} ({Id})"; } }

        public Boolean IgnoreForComparison { get { return Task.Flag1; } set { Task.Flag1 = value; } }

        public static MSTaskProxy AddTaskToMSProject(_IProjectDoc msProject, ExternalTask externalTask)
        {
            if (msProject == null)
            {
                throw new ArgumentNullException(nameof(msProject));
            }
            if (externalTask == null)
            {
                throw new ArgumentNullException(nameof(externalTask));
            }

            // The task is added with the tracker name first and the other fields are set
            // afterwards through the proxy, so each write goes straight to the live task. Work is
            // set after Resource so the assignment does not change it.
            return new MSTaskProxy(msProject.Tasks.Add(externalTask.Name))
            {
                TaskNumber = externalTask.TaskNumber,
                Milestone = externalTask.Milestone,
                Priority = externalTask.Priority,
                Resource = externalTask.Resource,
                Work = externalTask.RemainingWork,
                IgnoreForComparison = false
            };
        }

        /// <summary>
        /// Sets only the name and leaves every other field untouched.
        /// </summary>
        public static MSTaskProxy AddTaskToMSProject(_IProjectDoc msProject, String name)
        {
            if (msProject == null)
            {
                throw new ArgumentNullException(nameof(msProject));
            }

            return new MSTaskProxy(msProject.Tasks.Add(name));
        }

        public static MSTaskProxy AddTaskToMSProject(_IProjectDoc msProject, String name, MSTaskProxy before)
        {
            if (msProject == null)
            {
                throw new ArgumentNullException(nameof(msProject));
            }
            if (before == null)
            {
                throw new ArgumentNullException(nameof(before));
            }

            // The existing task is passed as the position argument, so the new task is inserted
            // before it.
            return new MSTaskProxy(msProject.Tasks.Add(name, before.Task));
        }

        public MSTaskProxy(Task task)
        {
            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }

            Task = task;
        }

        public MSTaskProxy(Task task, ExternalTask externalTask)
            : this(task)
        {
            if (externalTask == null)
            {
                throw new ArgumentNullException(nameof(externalTask));

            }

            // Unlike the static overload that takes an ExternalTask, this path also switches the
            // task to automatic scheduling and fixed work before writing the fields.
            Task.Manual = false;
            Task.Type = PjTaskFixedType.pjFixedWork;
            TaskNumber = externalTask.TaskNumber;
            Milestone = externalTask.Milestone;
            Priority = externalTask.Priority;
            Resource = externalTask.Resource;
            Work = externalTask.RemainingWork;
            IgnoreForComparison = false;
        }

        public IList<TaskDifference> GetTaskDifferences(ExternalTask externalTask)
        {
            if (externalTask == null)
            {
                throw new ArgumentNullException(nameof(externalTask));
            }

            var result = new List<TaskDifference>();

            // Each mismatch adds one entry holding the task's ID and description plus the project
            // value and the external value as strings. An empty list means the two agree.
            if (Completed != externalTask.Completed)
            {
                result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.Completed, Completed.ToString(), externalTask.Completed.ToString()));
            }
            // Only leading and trailing spaces are ignored, and the entry still shows the
            // untrimmed names.
            if (Name.Trim() != externalTask.Name.Trim())
            {
                result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.Name, Name, externalTask.Name));
            }
            if (Milestone != externalTask.Milestone)
            {
                result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.Milestone, Milestone, externalTask.Milestone));
            }
            if (Priority != externalTask.Priority)
            {
                // The invariant culture keeps these strings independent of the user's number
                // settings.
                result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.Priority, Priority.ToString(CultureInfo.InvariantCulture), externalTask.Priority.ToString(CultureInfo.InvariantCulture)));
            }
            // Remaining work and resource are checked only while the external task is still open.
            if (!externalTask.Completed)
            {
                // A gap of up to 1.0 either way is tolerated: 480 against 481 passes, but 480
                // against 482 is reported.
                if (Math.Abs(RemainingWork - externalTask.RemainingWork) > 1.0)
                {
                    result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.RemainingWork, RemainingWork.ToString(CultureInfo.InvariantCulture), externalTask.RemainingWork.ToString(CultureInfo.InvariantCulture)));

                }
                // Only the first assigned resource is compared, so extra resources on the project
                // task go unreported.
                if (Resource != externalTask.Resource)
                {
                    result.Add(new TaskDifference(Id, TaskDescription, TaskDifferenceType.Resource, Resource, externalTask.Resource));
                }
            }

            return result;
        }

    }
}
