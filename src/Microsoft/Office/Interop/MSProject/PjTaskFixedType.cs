/*
 * Declares the integer codes for a task's fixed scheduling type. These are the values carried by
 * Task.Type, so each must keep its exact number.
 */
namespace Microsoft.Office.Interop.MSProject
{
    [global::System.Runtime.InteropServices.TypeIdentifier("a7107640-94df-1068-855e-00dd01075445", "Microsoft.Office.Interop.MSProject.PjTaskFixedType")]
    [global::System.Runtime.InteropServices.Guid("ADB236E0-119D-11D0-A533-00A0C904DE55")]
    public enum PjTaskFixedType : int
    {
        pjFixedUnits = 0,
        pjFixedDuration = 1,
        pjFixedWork = 2,
    }
}
