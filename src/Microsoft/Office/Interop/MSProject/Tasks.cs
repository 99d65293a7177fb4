/*
 * Exposes a Project task list as a COM collection that can be counted, indexed, enumerated and
 * added to.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, Guid("000C0C40-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Tasks : IEnumerable
    {
        int Count
        {
            [DispId(65525)]
            get;
        }

        /// <summary>
        /// Both arguments are optional VARIANTs, so callers may give only a name and leave the
        /// position to Project.
        /// </summary>
        [DispId(65526)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Task Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);

        Task this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard COM enumerator slot, and the custom marshaler wraps the
        /// returned enumerator as an IEnumerator so that foreach works over Task items.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"
            )]
        new IEnumerator GetEnumerator();
    }
}
