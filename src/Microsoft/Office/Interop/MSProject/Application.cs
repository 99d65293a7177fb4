using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// Coclass interface of the application; shares the GUID of its default interface _MSProject,
    /// and "new Application()" creates its coclass.
    /// </summary>
    [ComImport, Guid("00020AFF-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass)), TypeIdentifier]
    public interface Application : _MSProject
    {
    }
}
