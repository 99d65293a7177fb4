/*
 * Carries one task from the external export, with its work figures, assignment and status flags,
 * and a display text built from its number and name.
 */
namespace CyriLio.BusinessLogic
{
    public class ExternalTask
    {
        #region Properties
        public string TaskNumber { get; set; }

        public string Name { get; set; }

        public int Work { get; set; }

        public int RemainingWork { get; set; }

        public string Resource { get; set; }

        public int Priority { get; set; }

        public string Milestone { get; set; }

        public bool Completed { get; set; }

        public bool NewTask { get; set; }
        #endregion

        #region Constructors
        public ExternalTask()
        {
            // Instances start marked as new.
            this.NewTask = true;
        }
        #endregion

        #region Helper properties
        /// <summary>
        /// Task number and name together
        /// </summary>
        public string TaskDescription
        {
            // With TaskNumber "12" and Name "Fix login" this gives "FB12 Fix login"; a null or
            // empty number yields only the name.
            get { return (string.IsNullOrEmpty(TaskNumber) ? string.Empty : "FB" + TaskNumber + " ") + Name; }
        }
        #endregion
    }
}
