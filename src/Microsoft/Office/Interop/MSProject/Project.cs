using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// Coclass interface of a plan document; shares the GUID of its default interface _IProjectDoc.
    /// </summary>
    [ComImport, Guid("00020B00-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Project : _IProjectDoc
    {
    }
}
