namespace CyriLio.BusinessLogic
{
    /// <summary>
    /// Task differences
    /// </summary>
    public enum TaskDifferenceType
    {
        /// <summary>
        /// Name difference
        /// </summary>
        Name,

        /// <summary>
        /// Work difference
        /// </summary>
        Work,

        /// <summary>
        /// Remaining work difference
        /// </summary>
        RemainingWork,

        /// <summary>
        /// Resource difference
        /// </summary>
        Resource,

        /// <summary>
        /// Priority difference
        /// </summary>
        Priority,

        /// <summary>
        /// Milestone Formula difference
        /// </summary>
        Milestone,

        /// <summary>
        /// Completed
        /// </summary>
        Completed,

        /// <summary>
        /// New Task
        /// </summary>
        NewTask,

        /// <summary>
        /// Deleted Task
        /// </summary>
        DeletedTask
    }

    /// <summary>
    /// One row of the comparison result; the type decides which plan column gets highlighted.
    /// </summary>
    public class TaskDifference
    {
        /// <summary>
        /// Gets or sets the task id.
        /// </summary>
        /// <value>The task id.</value>
        public int TaskId { get; set; }

        /// <summary>
        /// Gets or sets the task description.
        /// </summary>
        /// <value>The task description.</value>
        public string TaskDescription { get; set; }

        /// <summary>
        /// Gets or sets the MS project value.
        /// </summary>
        /// <value>The MS project value.</value>
        public string MSProjectValue { get; set; }

        /// <summary>
        /// Gets or sets the external value.
        /// </summary>
        /// <value>The external value.</value>
        public string ExternalValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the difference.
        /// </summary>
        /// <value>The type of the difference.</value>
        public TaskDifferenceType DifferenceType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDifference"/> class.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="taskDescription">The task description.</param>
        /// <param name="differenceType">Type of the difference.</param>
        public TaskDifference(int taskId, string taskDescription, TaskDifferenceType differenceType)
            : this(taskId, taskDescription, differenceType, null, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDifference"/> class.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="taskDescription">The task description.</param>
        /// <param name="differenceType">Type of the difference.</param>
        /// <param name="msProjectValue">The MS project value.</param>
        /// <param name="externalValue">The external value.</param>
        public TaskDifference(int taskId, string taskDescription, TaskDifferenceType differenceType, string msProjectValue, string externalValue)
        {
            TaskId = taskId;
            TaskDescription = taskDescription;
            DifferenceType = differenceType;
            ExternalValue = externalValue;
            MSProjectValue = msProjectValue;
        }

        /// <summary>
        /// Work has no case and throws here, so a Work difference cannot be highlighted. Completed,
        /// new and deleted rows are all marked in the Text1 column.
        /// </summary>
        public string MSProjectColumnName
        {
            get
            {
                switch (DifferenceType)
                {
                    case TaskDifferenceType.Milestone:
                        // The milestone difference is shown in the custom Text2 field.
                        return "Text2";

                    case TaskDifferenceType.Name:
                        return "Name";

                    case TaskDifferenceType.Priority:
                        return "Priority";

                    case TaskDifferenceType.RemainingWork:
                        return "Remaining Work";

                    case TaskDifferenceType.Resource:
                        return "Resource Names";

                    case TaskDifferenceType.Completed:
                    case TaskDifferenceType.NewTask:
                    case TaskDifferenceType.DeletedTask:
                        return "Text1";

                    default:
                        // Any type without a case, including values added later to the enum, fails
                        // when highlighting.
                        throw new System.InvalidOperationException(string.Format("Unknown Task Difference Type: {0}", DifferenceType));

                }
            }
        }
    }
}
