namespace CyriLio.BusinessLogic
{
    /// <summary>
    /// Class for holding MS Project state
    /// </summary>
    public class MSProjectState
    {
        /// <summary>
        /// View state captured before a pass and put back afterwards.
        /// </summary>
        public string CurrentGroup { get; set; }

        public string CurrentFilter { get; set; }

        public bool AutoLevel { get; set; }
    }
}
