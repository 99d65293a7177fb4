/*
 * Declares the integer codes Project accepts for how a resource pool is opened. The values are
 * exchanged with Project as plain integers across COM, so none of them may be renumbered.
 */
namespace Microsoft.Office.Interop.MSProject
{
    [global::System.Runtime.InteropServices.TypeIdentifier("a7107640-94df-1068-855e-00dd01075445", "Microsoft.Office.Interop.MSProject.PjPoolOpen")]
    [global::System.Runtime.InteropServices.Guid("DB4765B0-2C5B-11D0-8FF5-00A0C903AACF")]
    public enum PjPoolOpen : int
    {
        pjPromptPool = 0,
        pjPoolReadOnly = 1,
        pjPoolReadWrite = 2,
        pjPoolAndSharers = 3,
        pjDoNotOpenPool = 4,
    }
}
