/*
 * Exposes the resources assigned to a task as a COM collection with a count, an index lookup and
 * enumeration inherited from IEnumerable.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, Guid("000C0C42-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Resources : IEnumerable
    {
        int Count
        {
            [DispId(65525)]
            get;
        }

        /// <summary>
        /// The index is passed as a VARIANT, so callers can hand in any object and Project decides
        /// how to interpret it.
        /// </summary>
        Resource this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }
}
