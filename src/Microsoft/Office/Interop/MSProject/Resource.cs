/*
 * Exposes only the read-write Name of a Project resource through COM, marshalled as a BSTR. Each
 * element returned by the Resources indexer or enumeration has this type.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, TypeIdentifier, Guid("000C0C41-0000-0000-C000-000000000046"), DefaultMember("UniqueID")]
    public interface Resource
    {
        [DispId(205520897)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(205520897)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(205520897)]
            set;
        }

    }
}
